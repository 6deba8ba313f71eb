/*
 * A dialog that creates or updates one member's task sheet (model.ProState). The caller sets
 * ProjectId, ProjectName, UserName and optionally TaskId. Load resolves the member's true name and
 * id and, for a non-negative TaskId, fills the editors from the stored task. OK validates the
 * input, builds a new ProState or reloads the stored one, and saves it through
 * Global.netProEngine. It then stores the resulting id in TaskId, raises AddFinished with the
 * saved item and closes with DialogResult.OK. frmAddTaskK is the same dialog under another
 * caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 分配任务：为项目成员新建一个任务单（TaskId 为 -1 时），或修改已有任务单（TaskId 为任务单 id）。
	/// </summary>
	public class frmAddTask : System.Windows.Forms.Form
	{
		public int ProjectId = -1;
		public string ProjectName = "";
		/// <summary>
		/// Replaced on Load by the id of the user found by UserName, when one is found; otherwise
		/// the caller's value is kept.
		/// </summary>
		public int UserId = -1;
		public string UserName = "";
		public int TaskId = -1;

		private ComboBox edtWorkType = new ComboBox();
		private TextBox edtWorkCount = new TextBox();
		private TextBox edtPrice = new TextBox();
		private DateTimePicker edtProBeginTime = new DateTimePicker();
		private DateTimePicker edtProEndTime = new DateTimePicker();
		private TextBox edtDesc = new TextBox();
		private TextBox edtRemark = new TextBox();
		private Label lblInfo = new Label();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public frmAddTask()
		{
			this.Text = "分配任务";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new Size(420, 330);
			lblInfo.SetBounds(12, 10, 396, 20);
			this.Controls.Add(lblInfo);
			string[] labels = new string[] { "工作类型", "工作量", "单价(千字)", "开始时间", "结束时间", "任务说明", "备注" };
			Control[] edits = new Control[] { edtWorkType, edtWorkCount, edtPrice, edtProBeginTime, edtProEndTime, edtDesc, edtRemark };
			// Labels and editors are paired by index, each row 32 pixels below the last. The
			// seventh row (i = 6) puts its label at y = 232, above the buttons at 292.
			for (int i = 0; i < labels.Length; i++)
			{
				Label l = new Label();
				l.Text = labels[i];
				l.SetBounds(12, 40 + i * 32, 90, 20);
				edits[i].SetBounds(108, 38 + i * 32, 300, 22);
				this.Controls.Add(l);
				this.Controls.Add(edits[i]);
			}
			edtWorkType.Items.AddRange(new object[] { "翻译", "审校", "排版", "预处理", "翻译+审校" });
			edtProBeginTime.Format = DateTimePickerFormat.Custom;
			edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm";
			edtProEndTime.Format = DateTimePickerFormat.Custom;
			edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
			btnOk.Text = "确定";
			btnOk.SetBounds(236, 292, 80, 26);
			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(328, 292, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(btnOk);
			this.Controls.Add(btnCancel);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.Load += new EventHandler(this.frmAddTask_Load);
		}

		/// <summary>
		/// Carries the saved ProState, with its id already set, to AddFinished subscribers.
		/// </summary>
		public class AddEventArgs : System.EventArgs
		{
			private model.ProState _proState;
			public AddEventArgs(model.ProState proState)
			{
				_proState = proState;
			}
			public model.ProState proState
			{
				get { return _proState; }
			}
		}

		public delegate void AddHandle(object sender, AddEventArgs e);

		public event AddHandle AddFinished;

		private void frmAddTask_Load(object sender, System.EventArgs e)
		{
			model.User user = Global.GetUserByName(this.UserName);
			string trueName = this.UserName;
			if (user != null)
			{
				trueName = user.trueName;
				this.UserId = user.id;
			}
			lblInfo.Text = string.Format("项目：{0}={1}    成员：{2}", ProjectId, ProjectName, trueName);
			// A negative TaskId means a new task, so the editors keep their defaults.
			if (TaskId < 0) return;
			model.ProState task = Global.netProEngine.GetProStateById(TaskId);
			if (task == null) return;
			this.Text = string.Format("任务信息_任务单【{0}】", task.id);
			edtWorkType.Text = task.workType;
			// A zero or negative work count is shown as an empty box, which OK reads back as 0.
			edtWorkCount.Text = task.workCount > 0 ? task.workCount.ToString() : "";
			edtPrice.Text = task.price.ToString();
			// Dates that DateTime.Parse rejects are ignored. If only the end date fails, the begin
			// date has already been set.
			try
			{
				edtProBeginTime.Value = DateTime.Parse(task.proBeginDate);
				edtProEndTime.Value = DateTime.Parse(task.proEndDate);
			}
			catch
			{
			}
			edtDesc.Text = task.desc;
			edtRemark.Text = task.remark;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string workType = edtWorkType.Text.Trim();
			// An empty work type is refused, and so is the literal 自定义.
			if (workType.Length < 1 || workType == "自定义")
			{
				MessageBox.Show("请输入工作类型。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			int workCount = 0;
			float price = 0;
			try
			{
				if (edtWorkCount.Text.Trim().Length > 0) workCount = int.Parse(edtWorkCount.Text.Trim());
				if (edtPrice.Text.Trim().Length > 0) price = float.Parse(edtPrice.Text.Trim());
			}
			catch
			{
				// A parse failure in either field becomes the negative-count case below, so one
				// message covers bad numbers and negative ones.
				workCount = -1;
			}
			if (workCount < 0 || price < 0)
			{
				MessageBox.Show("工作量和单价必须是不小于0的数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			model.ProState item = null;
			if (TaskId >= 0) item = Global.netProEngine.GetProStateById(TaskId);
			// A TaskId that no longer resolves to a stored task falls back to creating a new one.
			bool isNew = (item == null);
			if (isNew)
			{
				item = new model.ProState();
				item.createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				item.beginDate = item.createDate;
				item.endDate = item.createDate;
				item.selfProEndDate = item.createDate;
				item.createUser = Global.UserName;
				item.payState = "未支付";
			}
			item.projectId = this.ProjectId;
			item.projectCode = this.ProjectName;
			item.userId = this.UserId;
			item.userName = this.UserName;
			item.workType = workType;
			item.workCount = workCount;
			item.price = price;
			// The price is per thousand words. For example, 120 at 2500 words gives 120 * 2500 /
			// 1000 = 300.
			item.calcTotalPrice = price * workCount / 1000;
			// An existing task keeps a non-zero totalPrice when count or price change. Only a zero
			// total is replaced by the calculated one.
			if (isNew || item.totalPrice == 0) item.totalPrice = item.calcTotalPrice;
			item.proBeginDate = edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
			item.proEndDate = edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
			item.desc = edtDesc.Text.Trim();
			item.remark = edtRemark.Text.Trim();
			bool bOk;
			if (isNew)
			{
				bOk = Global.netProEngine.AddProState(item);
				// The new id is taken as the largest task id after the add succeeds.
				if (bOk) item.id = Global.netProEngine.GetMaxProStateId();
			}
			else
			{
				bOk = Global.netProEngine.ModifyProState(item);
			}
			if (!bOk)
			{
				MessageBox.Show("分配失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.TaskId = item.id;
			// Subscribers run before the dialog closes and see the item exactly as it was saved.
			if (AddFinished != null) AddFinished(this, new AddEventArgs(item));
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}

	/// <summary>
	/// 快速指派：与分配任务相同的任务单。
	/// </summary>
	public class frmAddTaskK : frmAddTask
	{
		public frmAddTaskK()
		{
			this.Text = "快速指派";
		}
	}
}
