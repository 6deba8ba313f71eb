/*
 * Builds grouped project cost reports. The abstract form fetches every project and task state,
 * keeps the projects created within the picked days, and groups them by the key a subclass's
 * GetGroupKey returns. For each group it sums count, work, amount and task cost, and shows profit
 * as amount minus cost. Each subclass supplies only a title, the first column heading and the key.
 * The report runs when the form loads and again on each 统计 click.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 项目分组统计：所选日期内（按项目创建日期）的项目，按 GetGroupKey 分组，
	/// 统计项目数、工作量、项目金额、任务成本（任务单总价）和利润。
	/// </summary>
	public abstract class frmProjectGroupStatic : System.Windows.Forms.Form
	{
		private DateTimePicker edtFrom = new DateTimePicker();
		private DateTimePicker edtTo = new DateTimePicker();
		private Button btnStatic = new Button();
		protected ListView lvList = new ListView();

		protected frmProjectGroupStatic(string title, string groupTitle)
		{
			this.Text = title;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(640, 420);
			edtFrom.SetBounds(8, 10, 140, 22);
			// The form opens on the range from one month before today up to today.
			edtFrom.Value = DateTime.Today.AddMonths(-1);
			edtTo.SetBounds(156, 10, 140, 22);
			btnStatic.Text = "统计";
			btnStatic.SetBounds(304, 8, 80, 26);
			btnStatic.Click += new EventHandler(this.btnStatic_Click);
			lvList.View = View.Details;
			lvList.FullRowSelect = true;
			lvList.GridLines = true;
			lvList.Columns.Add(groupTitle, 180, HorizontalAlignment.Left);
			lvList.Columns.Add("项目数", 70, HorizontalAlignment.Right);
			lvList.Columns.Add("工作量", 90, HorizontalAlignment.Right);
			lvList.Columns.Add("项目金额", 90, HorizontalAlignment.Right);
			lvList.Columns.Add("任务成本", 90, HorizontalAlignment.Right);
			lvList.Columns.Add("利润", 90, HorizontalAlignment.Right);
			lvList.SetBounds(8, 42, 624, 370);
			lvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Controls.AddRange(new Control[] { edtFrom, edtTo, btnStatic, lvList });
			// Running the click handler on Load shows results without a click.
			this.Load += new EventHandler(this.btnStatic_Click);
		}

		/// <summary>项目所属的分组名。</summary>
		protected abstract string GetGroupKey(model.Project p);

		private void btnStatic_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				lvList.Items.Clear();
				model.Project[] pros = Global.netProEngine.GetAllProject();
				model.ProState[] states = Global.netProEngine.GetAllProState();
				if (pros == null) return;
				Hashtable cost = new Hashtable();
				if (states != null)
				{
					foreach (model.ProState s in states)
					{
						if (s == null) continue;
						// Sums totalPrice of all task states per project id, e.g. two states of 10
						// and 20 for one project give a cost of 30.
						cost[s.projectId] = (cost[s.projectId] == null ? 0f : (float)cost[s.projectId]) + s.totalPrice;
					}
				}
				// to is the day after the end date and the test is d < to, so projects created at
				// any time on the end day are kept. Projects whose createDate does not parse are
				// skipped.
				DateTime from = edtFrom.Value.Date, to = edtTo.Value.Date.AddDays(1);
				ArrayList keys = new ArrayList();
				Hashtable rows = new Hashtable();
				foreach (model.Project p in pros)
				{
					DateTime d;
					if (p == null || !DateTime.TryParse(p.createDate, out d) || d < from || d >= to) continue;
					string key = GetGroupKey(p);
					// Empty or whitespace keys share one 未指定 row.
					if (key == null || key.Trim().Length < 1) key = "未指定";
					float[] r = (float[])rows[key];
					if (r == null)
					{
						r = new float[4];
						rows[key] = r;
						// keys holds each group once, added at its first project. rows holds the
						// group's four sums: count, work, amount and cost.
						keys.Add(key);
					}
					r[0] += 1;
					r[1] += p.workCount;
					r[2] += p.totalPrice;
					r[3] += cost[p.id] == null ? 0f : (float)cost[p.id];
				}
				keys.Sort();
				foreach (string key in keys)
				{
					float[] r = (float[])rows[key];
					ListViewItem li = new ListViewItem(key);
					li.SubItems.Add(r[0].ToString());
					li.SubItems.Add(r[1].ToString());
					li.SubItems.Add(r[2].ToString("f2"));
					li.SubItems.Add(r[3].ToString("f2"));
					// Profit is amount minus cost. Projects of 100 and 50 with task costs
					// totalling 30 give 2, 150.00, 30.00 and 120.00; work is shown unformatted.
					li.SubItems.Add((r[2] - r[3]).ToString("f2"));
					lvList.Items.Add(li);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}

	/// <summary>项目成本分析（按客户）。</summary>
	public class frmProjectCostAnalysisStaticByCustomer : frmProjectGroupStatic
	{
		public frmProjectCostAnalysisStaticByCustomer() : base("项目成本分析（按客户）", "客户") { }
		protected override string GetGroupKey(model.Project p) { return p.customer; }
	}

	/// <summary>项目成本分析（按专业领域）。</summary>
	public class frmProjectCostAnalysisStaticByDomain : frmProjectGroupStatic
	{
		public frmProjectCostAnalysisStaticByDomain() : base("项目成本分析（按领域）", "领域") { }
		protected override string GetGroupKey(model.Project p) { return p.domain; }
	}

	/// <summary>项目成本分析（按语种）。</summary>
	public class frmProjectCostAnalysisStaticByLanguage : frmProjectGroupStatic
	{
		public frmProjectCostAnalysisStaticByLanguage() : base("项目成本分析（按语种）", "语种") { }
		protected override string GetGroupKey(model.Project p) { return Global.GetLanWayString(p.sourceLanguage, p.targetLanguage, true); }
	}

	/// <summary>客户每日工作量统计（客户 + 项目创建日期）。</summary>
	public class frmCustomerDayWorkCountStatic : frmProjectGroupStatic
	{
		public frmCustomerDayWorkCountStatic() : base("客户每日工作量统计", "客户 / 日期") { }
		protected override string GetGroupKey(model.Project p)
		{
			DateTime d;
			// An unparsable date still yields a key such as "name / ", and a null customer gives "
			// / date", so these rows are never folded into 未指定.
			return p.customer + " / " + (DateTime.TryParse(p.createDate, out d) ? d.ToString("yyyy-MM-dd") : "");
		}
	}

	/// <summary>项目交期与难度统计（交稿日期 + 难度）。</summary>
	public class frmProjectDateImportanceStatic : frmProjectGroupStatic
	{
		public frmProjectDateImportanceStatic() : base("项目交期与难度统计", "交稿日期 / 难度") { }
		protected override string GetGroupKey(model.Project p)
		{
			DateTime d;
			// An unparsable end date gives " / difficulty", which is never blank after trimming,
			// so it keeps its own row.
			return (DateTime.TryParse(p.proEndDate, out d) ? d.ToString("yyyy-MM-dd") : "") + " / " + p.difficulty;
		}
	}
}
