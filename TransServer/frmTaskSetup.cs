/*
 * Edits the state and completion percentage of the task identified by TaskId. Load reads the task
 * to fill the controls. OK reads it from the server again, applies the choices and saves it with
 * ModifyProState, and the form closes only when the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 作业进程设置：管理员为某成员的任务单设置状态和完成进度。
	/// </summary>
	public class frmTaskSetup : System.Windows.Forms.Form
	{
		public model.Project NowProject = null;
		public string NowUserName = "";
		public int TaskId = -1;

		private Label lblInfo = new Label();
		private ComboBox cbxState = new ComboBox();
		private NumericUpDown edtFinishRate = new NumericUpDown();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();
		// 与任务状态值对应：0 未登录工作，1 工作进行中，1000 已完成
		private static readonly int[] StateValues = new int[] { 0, 1, 1000 };

		public frmTaskSetup()
		{
			this.Text = "作业进程设置";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new Size(360, 150);
			lblInfo.SetBounds(12, 10, 336, 20);
			Label l1 = new Label();
			l1.Text = "状态";
			l1.SetBounds(12, 44, 80, 20);
			cbxState.DropDownStyle = ComboBoxStyle.DropDownList;
			// The item order must match StateValues, because combo index i stands for state
			// StateValues[i].
			cbxState.Items.AddRange(new object[] { "未登录工作", "工作进行中", "已完成" });
			cbxState.SetBounds(100, 42, 248, 22);
			Label l2 = new Label();
			l2.Text = "进度(%)";
			l2.SetBounds(12, 78, 80, 20);
			edtFinishRate.Minimum = 0;
			edtFinishRate.Maximum = 100;
			edtFinishRate.SetBounds(100, 76, 248, 22);
			btnOk.Text = "确定";
			btnOk.SetBounds(176, 114, 80, 26);
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(268, 114, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { lblInfo, l1, cbxState, l2, edtFinishRate, btnOk, btnCancel });
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmTaskSetup_Load);
		}

		private void frmTaskSetup_Load(object sender, System.EventArgs e)
		{
			model.ProState task = Global.netProEngine.GetProStateById(TaskId);
			if (task == null) return;
			lblInfo.Text = string.Format("任务单【{0}】 {1} {2}", task.id, NowUserName, task.workType);
			// A state that is not in StateValues gives -1, which leaves the combo blank instead of
			// failing.
			cbxState.SelectedIndex = Array.IndexOf(StateValues, task.state);
			// NumericUpDown rejects values outside Minimum..Maximum, so the stored rate is clamped
			// first: 120 shows as 100 and -5 shows as 0.
			edtFinishRate.Value = Math.Max(0, Math.Min(100, task.finishRate));
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Fetched again so the save starts from the server's current record rather than the
			// one read at load time.
			model.ProState task = Global.netProEngine.GetProStateById(TaskId);
			if (task == null)
			{
				MessageBox.Show("任务单不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// When the combo is blank, the task keeps its old state.
			if (cbxState.SelectedIndex >= 0) task.state = StateValues[cbxState.SelectedIndex];
			task.finishRate = (int)edtFinishRate.Value;
			// 设为已完成时进度为100%，并记下完成时间
			if (task.state == 1000)
			{
				// Runs whenever the state ends up as 1000, including a task that was already
				// completed. Each such save therefore overwrites endDate with the current time and
				// forces the rate to 100, whatever the spinner shows.
				task.finishRate = 100;
				task.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			}
			// On failure the message is shown and the form stays open with the edits kept.
			if (!Global.netProEngine.ModifyProState(task))
			{
				MessageBox.Show("设置失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
