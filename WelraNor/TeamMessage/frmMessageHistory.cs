/*
 * Shows the message log between the logged-in user and one other user in a four-column list.
 * SetXUserName sets that user, puts their true name in the title and fills the list.
 * LoadMessageLogs can be called again at any time to refill it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelraNor.TeamMessage
{
	/// <summary>
	/// 与一个用户的全部消息记录（含系统消息），按时间先后；对象为自己时列出自己收发的全部记录。
	/// </summary>
	public class frmMessageHistory : Form
	{
		private ListView lvLogs = new ListView();
		public string XUserName = "";

		public frmMessageHistory()
		{
			this.Text = "消息记录";
			this.ClientSize = new Size(600, 400);
			this.StartPosition = FormStartPosition.CenterScreen;
			lvLogs.Dock = DockStyle.Fill;
			lvLogs.View = View.Details;
			lvLogs.FullRowSelect = true;
			lvLogs.Columns.Add("时间", 130, HorizontalAlignment.Left);
			lvLogs.Columns.Add("发送者", 80, HorizontalAlignment.Left);
			lvLogs.Columns.Add("接收者", 80, HorizontalAlignment.Left);
			lvLogs.Columns.Add("内容", 300, HorizontalAlignment.Left);
			this.Controls.Add(lvLogs);
		}

		public void SetXUserName(string xUserName)
		{
			// Trimmed so that the title lookup and the log query both get the name without stray
			// spaces.
			XUserName = xUserName.Trim();
			this.Text = string.Format("与{0}的消息记录", Global.GetUserTrueNameByName(XUserName));
			LoadMessageLogs();
		}

		public void LoadMessageLogs()
		{
			lvLogs.BeginUpdate();
			// Clearing first makes a repeated load replace the rows instead of appending to them.
			lvLogs.Items.Clear();
			foreach (model.MessageLog log in Global.msgLogEngine.GetMessageLogsByUser(Global.UserName, XUserName, true, -1))
			{
				// The subitems follow the column order set in the constructor: time, sender,
				// receiver, content.
				ListViewItem item = new ListViewItem(log.createDate);
				item.SubItems.Add(log.fromUserName);
				item.SubItems.Add(log.toUserName);
				item.SubItems.Add(log.content);
				lvLogs.Items.Add(item);
			}
			lvLogs.EndUpdate();
		}
	}
}
