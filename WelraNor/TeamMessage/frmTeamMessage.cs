/*
 * Runs the team messenger window. On Load it copies the logged-in user from TransServer.Global
 * into Global, starts the messaging engines, logs in, fills the user list and then starts a timer.
 * Each tick reports presence, rebuilds the list from the current online names and fetches new
 * messages, handing each one to its sender's talk window. TalkForms keeps one frmTalk per user,
 * found case-insensitively, so double-clicks and incoming messages reuse the same window. Closing
 * stops the timer before logging out.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace WelraNor.TeamMessage
{
	/// <summary>
	/// 团队消息主窗口：以登录用户上线，列出全部用户（在线的在前），双击打开与其对话的 frmTalk；
	/// 定时报到、刷新在线用户并取新消息，交给发送者的对话窗口（没有时打开一个）。
	/// </summary>
	public class frmTeamMessage : Form
	{
		private ListView lvUsers = new ListView();
		private Timer timerGetMessage = new Timer();
		/// <summary>
		/// Holds the open talk windows; OpenTalkForm adds entries and only RemoveTalkFormByUserName
		/// drops them.
		/// </summary>
		private ArrayList TalkForms = new ArrayList();

		public frmTeamMessage()
		{
			this.Text = "团队消息";
			this.ClientSize = new Size(220, 420);
			this.StartPosition = FormStartPosition.CenterScreen;
			lvUsers.Dock = DockStyle.Fill;
			lvUsers.View = View.Details;
			lvUsers.FullRowSelect = true;
			lvUsers.MultiSelect = false;
			lvUsers.Columns.Add("用户", 120, HorizontalAlignment.Left);
			lvUsers.Columns.Add("状态", 80, HorizontalAlignment.Left);
			lvUsers.DoubleClick += new EventHandler(lvUsers_DoubleClick);
			this.Controls.Add(lvUsers);
			timerGetMessage.Interval = 3000;
			timerGetMessage.Tick += new EventHandler(timerGetMessage_Tick);
			this.Load += new EventHandler(frmTeamMessage_Load);
			this.Closed += new EventHandler(frmTeamMessage_Closed);
		}

		/// <summary>取主程序登录的用户，初始化消息客户端并上线</summary>
		public void StartIM()
		{
			// The credentials must be copied before the engines start, because Login and every
			// later poll use Global.UserName.
			Global.UserId = TransServer.Global.UserId;
			Global.UserName = TransServer.Global.UserName;
			Global.CheckString = TransServer.Global.CheckString;
			Global.Password = TransServer.Global.Password;
			if (TransServer.Global.User != null) Global.User = TransServer.Global.User;
			Global.InitIM();
			Global.InitNetEngine();
			Global.InitNetUserEngine();
			Global.LoadAllUsers(false);
			GlobalNetEngines.netEngine.Login(0, Global.UserName);
			RefreshUsers();
		}

		private void frmTeamMessage_Load(object sender, EventArgs e)
		{
			StartIM();
			// The timer starts only after StartIM, so no tick polls before login.
			timerGetMessage.Start();
		}

		private void frmTeamMessage_Closed(object sender, EventArgs e)
		{
			timerGetMessage.Stop();
			// Logout and SaveIMConfig share one try block, so a failing Logout skips saving the
			// configuration; every error is swallowed and closing still completes.
			try
			{
				GlobalNetEngines.netEngine.Logout(0, Global.UserName);
				Global.SaveIMConfig();
			}
			catch
			{
			}
		}

		/// <summary>刷新在线用户名单与用户列表</summary>
		public void RefreshUsers()
		{
			Global.OnlineUserNames = GlobalNetEngines.netUserEngine.getAllOnlineUserNames();
			lvUsers.BeginUpdate();
			lvUsers.Items.Clear();
			// Two passes with the online users first put them at the head of the list. The current
			// user is skipped, compared case-insensitively. A user without a true name is shown by
			// login name.
			foreach (bool online in new bool[] { true, false })
			{
				foreach (model.User u in Global.Users)
				{
					if (u.name.ToLower() == Global.UserName.ToLower() || IsUserOnline(u.name) != online) continue;
					ListViewItem item = new ListViewItem(u.trueName != null && u.trueName.Length > 0 ? u.trueName : u.name);
					item.SubItems.Add(online ? "在线" : "离线");
					// Tag keeps the login name, which the double-click handler passes to
					// OpenTalkForm.
					item.Tag = u.name;
					lvUsers.Items.Add(item);
				}
			}
			lvUsers.EndUpdate();
		}

		private bool IsUserOnline(string userName)
		{
			// OnlineUserNames is a comma-separated list. For example, "amy, Bob" matches userName
			// "bob" after trimming and lowercasing.
			foreach (string name in Global.OnlineUserNames.Split(','))
			{
				if (name.Trim().ToLower() == userName.Trim().ToLower()) return true;
			}
			return false;
		}

		/// <summary>取新的短消息，交给发送者的对话窗口</summary>
		public void GetNewMessages()
		{
			long rLastDate;
			model.Message[] msgs = GlobalNetEngines.netEngine.GetMessage(Global.UserName, 1, Global.LastGetMessageDate, out rLastDate);
			foreach (model.Message msg in msgs)
			{
				frmTalk frm = OpenTalkForm(msg.fromUser);
				frm.IsHasNewMessage = true;
				frm.SetMessage(msg, true);
			}
			// The last-fetched mark moves forward only when messages arrived, so an empty poll
			// leaves it unchanged.
			if (msgs.Length > 0) Global.LastGetMessageDate = rLastDate;
		}

		private void timerGetMessage_Tick(object sender, EventArgs e)
		{
			// Turning the timer off and on again restarts the 3000 ms interval, so the next poll
			// comes 3 s after this one ends. Any error is dropped and the next tick tries again.
			timerGetMessage.Enabled = false;
			try
			{
				GlobalNetEngines.netEngine.Bump(0, Global.UserName);
				RefreshUsers();
				GetNewMessages();
			}
			catch
			{
			}
			finally
			{
				timerGetMessage.Enabled = true;
			}
		}

		private void lvUsers_DoubleClick(object sender, EventArgs e)
		{
			if (lvUsers.SelectedItems.Count < 1) return;
			OpenTalkForm((string)lvUsers.SelectedItems[0].Tag).Activate();
		}

		/// <summary>与 userName 的对话窗口，没有时新开一个</summary>
		public frmTalk OpenTalkForm(string userName)
		{
			frmTalk frm = FindTalkFormByUserName(userName);
			if (frm == null)
			{
				frm = new frmTalk();
				// A new window gets this form and the peer's name. Show runs for new and existing
				// windows alike.
				frm.ParrentForm = this;
				frm.XUserName = userName;
				TalkForms.Add(frm);
			}
			frm.Show();
			return frm;
		}

		public frmTalk FindTalkFormByUserName(string userName)
		{
			foreach (frmTalk frm in TalkForms)
			{
				// Only the argument is trimmed; the stored XUserName is compared just lowercased.
				if (frm.XUserName.ToLower() == userName.Trim().ToLower()) return frm;
			}
			return null;
		}

		public void RemoveTalkFormByUserName(string userName)
		{
			frmTalk frm = FindTalkFormByUserName(userName);
			// Removes only the list entry; this does not close the window.
			if (frm != null) TalkForms.Remove(frm);
		}
	}
}
