/*
 * Extends the member picker so that confirming also finds the task ToTaskId that the chosen member
 * holds in this project, and refuses to close while no such task exists.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 转发文件：选择项目中的另一个成员（同 frmTransmitFileProToUser），并找出该成员在此项目中的任务单 ToTaskId。
	/// </summary>
	public class frmTransmitFile : frmTransmitFileProToUser
	{
		public int FromTaskId = -1;
		public int ToTaskId = -1;

		public frmTransmitFile()
		{
			this.Text = "转发文件";
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK)
			{
				// 取该成员在本项目中最新的任务单
				string condition = string.Format("ProjectId={0} and username='{1}'", ProjectId, SelUserName.Trim().Replace("'", "''"));
				model.ProState[] tasks = Global.netProEngine.GetProStateByCondition(condition);
				ToTaskId = -1;
				if (tasks != null)
				{
					for (int i = 0; i < tasks.Length; i++)
					{
						// Takes the highest task id other than FromTaskId; ids 5, 9 and 12 with
						// FromTaskId 12 give 9.
						if (tasks[i] != null && tasks[i].id != FromTaskId && tasks[i].id > ToTaskId) ToTaskId = tasks[i].id;
					}
				}
				if (ToTaskId < 0)
				{
					MessageBox.Show("该用户还未分配任务，请先分配任务！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Resetting DialogResult and cancelling the close keep the dialog open, so
					// another member can be picked.
					this.DialogResult = DialogResult.None;
					e.Cancel = true;
					return;
				}
			}
			base.OnFormClosing(e);
		}
	}
}
