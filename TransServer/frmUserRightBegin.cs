/*
 * Lists every user from the user engine in a single-select list. When the set button is clicked or
 * a row is double-clicked, it hands the selected row's user object to OpenRightForm, which opens a
 * modal rights dialog. The controls are built in code in the constructor, and the list is filled
 * on Load, so rows appear only once the form is shown. The derived frmUserIMRightBegin reuses the
 * whole selection flow and replaces only OpenRightForm and the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 用户权限设置：先选一个用户，再打开该用户的权限设置窗口（frmRight）。
	/// </summary>
	public class frmUserRightBegin : System.Windows.Forms.Form
	{
		private ListView lvUser = new ListView();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public frmUserRightBegin()
		{
			this.Text = "用户权限设置 - 选择用户";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(400, 360);
			lvUser.View = View.Details;
			lvUser.FullRowSelect = true;
			lvUser.MultiSelect = false;
			lvUser.Columns.Add("用户名", 150, HorizontalAlignment.Left);
			lvUser.Columns.Add("姓名", 200, HorizontalAlignment.Left);
			lvUser.SetBounds(8, 8, 384, 306);
			lvUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Double-click goes through the same handler as the button, so the no-selection
			// message applies to both paths.
			lvUser.DoubleClick += new EventHandler(this.btnOk_Click);
			btnOk.Text = "设置";
			btnOk.SetBounds(220, 322, 80, 26);
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "关闭";
			btnCancel.SetBounds(312, 322, 80, 26);
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// A button with DialogResult.Cancel closes the form when it is shown modally, and
			// setting it as CancelButton lets Esc do the same, with no handler.
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { lvUser, btnOk, btnCancel });
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmUserRightBegin_Load);
		}

		private void frmUserRightBegin_Load(object sender, System.EventArgs e)
		{
			// A null array leaves the list empty, and null entries are skipped. Each row keeps its
			// user in Tag, which btnOk_Click casts back.
			model.User[] users = Global.netUserEngine.GetAllUser();
			if (users == null) return;
			for (int i = 0; i < users.Length; i++)
			{
				if (users[i] == null) continue;
				ListViewItem li = new ListViewItem(users[i].name);
				li.SubItems.Add(users[i].trueName);
				li.Tag = users[i];
				lvUser.Items.Add(li);
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (lvUser.SelectedItems.Count < 1)
			{
				MessageBox.Show("请选择一个用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// MultiSelect is off, so index 0 is the one selected row.
			OpenRightForm((model.User)lvUser.SelectedItems[0].Tag);
		}

		/// <summary>打开所选用户的设置窗口。</summary>
		protected virtual void OpenRightForm(model.User user)
		{
			frmRight frm = new frmRight();
			frm.UserId = user.id;
			frm.UserName = user.name;
			frm.UserTrueName = user.trueName;
			frm.ShowDialog();
		}
	}

	/// <summary>
	/// 用户通讯权限设置：先选一个用户，再打开 frmUserIMSetup。
	/// </summary>
	public class frmUserIMRightBegin : frmUserRightBegin
	{
		public frmUserIMRightBegin()
		{
			this.Text = "用户通讯权限设置 - 选择用户";
		}

		protected override void OpenRightForm(model.User user)
		{
			frmUserIMSetup dlg = new frmUserIMSetup();
			dlg.UserId = user.id;
			dlg.UserName = user.name;
			dlg.UserTrueName = user.trueName;
			dlg.ShowDialog();
		}
	}
}
