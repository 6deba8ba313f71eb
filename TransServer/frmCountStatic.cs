/*
 * Fetches orders for an optional date range and prints them as a grouped, fixed-width table.
 * Clicking 统计 stores the range in BeginDate and EndDate, fetches through Share.GetProjects, and
 * passes the result to GetStaticText. GetStaticText asks GetGroupName for each order's group under
 * the Group fixed in the constructor. Projects, BeginDate and EndDate keep the last query, and
 * GetStaticText reads the dates to print the range line. The seven one-line subclasses only fix a
 * caption and a grouping.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// 工作量/订单量分组统计: the orders of a date range (by Global.StaticDateBasis, through
	/// Share.GetProjects), grouped by customer, domain (专业), language pair or price range, with
	/// the order count and the work count (字数) of each group and their totals.
	/// The hidden items of frmUserManager's statistics menu open it through the classes below.
	/// </summary>
	public class frmCountStatic : System.Windows.Forms.Form
	{
		public enum GroupBy { Customer, Domain, Language, Price }

		public GroupBy Group;
		/// <summary>
		/// "-1" means no date limit. Otherwise this holds a 'yyyy-MM-dd HH:mm:ss' string whose
		/// first ten characters are printed as the range.
		/// </summary>
		public string BeginDate = "-1";
		public string EndDate = "-1";
		// 价格区间宽度 (unit price per thousand words)
		public float PriceStep = 50;
		public model.Project[] Projects = new model.Project[0];

		private CheckBox chbxDate = new CheckBox();
		private DateTimePicker edtBeginTime = new DateTimePicker();
		private DateTimePicker edtEndTime = new DateTimePicker();
		private Button btnFilter = new Button();
		private Button btnSetup = new Button();
		private TextBox box = new TextBox();

		public frmCountStatic(string title, GroupBy group)
		{
			this.Group = group;
			this.Text = title;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.StartPosition = FormStartPosition.CenterScreen;
			chbxDate.Text = "日期";
			chbxDate.SetBounds(8, 10, 56, 22);
			edtBeginTime.SetBounds(66, 10, 130, 22);
			// The pickers default to one month back through today, but the range is applied only
			// when the 日期 box is ticked.
			edtBeginTime.Value = DateTime.Today.AddMonths(-1);
			edtEndTime.SetBounds(204, 10, 130, 22);
			btnFilter.Text = "统计";
			btnFilter.SetBounds(344, 9, 75, 24);
			btnFilter.Click += new EventHandler(this.btnFilter_Click);
			btnSetup.Text = "设置";
			btnSetup.SetBounds(426, 9, 75, 24);
			btnSetup.Click += new EventHandler(this.btnSetup_Click);
			box.Multiline = true;
			box.ReadOnly = true;
			box.ScrollBars = ScrollBars.Both;
			box.Font = new System.Drawing.Font("Courier New", 9F);
			box.SetBounds(8, 42, 624, 430);
			box.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Controls.AddRange(new Control[] { chbxDate, edtBeginTime, edtEndTime, btnFilter, btnSetup, box });
		}

		public string GetGroupName(model.Project obj)
		{
			switch (Group)
			{
				case GroupBy.Customer:
					string name = Global.GetCustomerNameById(obj.customer);
					// A customer with no known name is listed under its raw customer value.
					return name.Length > 0 ? name : obj.customer;
				case GroupBy.Domain:
					// Null or blank domains are pooled under (未指定), and the others are trimmed, so
					// 'Law' and ' Law ' share a group.
					return obj.domain == null || obj.domain.Trim().Length < 1 ? "(未指定)" : obj.domain.Trim();
				case GroupBy.Language:
					return Share.LanWayString1ToLanWayString(obj.varString, '|', true);
				default:
					// Price bands include the lower bound and exclude the upper. With the step of
					// 50, a price of 120 gives n = 2 and the band '100-150', while 150 falls in
					// '150-200'.
					int n = (int)Math.Floor(obj.price / PriceStep);
					return string.Format("{0}-{1}", n * PriceStep, (n + 1) * PriceStep);
			}
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			BeginDate = "-1";
			EndDate = "-1";
			if (chbxDate.Checked)
			{
				// The range runs from midnight of the begin day to 23:59:59 of the end day, so
				// both days are included.
				BeginDate = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				EndDate = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
			}
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Projects = Share.GetProjects("-1", BeginDate, EndDate, true, -1, -1, "");
				box.Text = GetStaticText(Projects);
			}
			finally
			{
				// The finally block restores the cursor even when the fetch or the formatting
				// throws.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// One line per group, in order of first appearance: name, order count, work count.
		/// </summary>
		public string GetStaticText(model.Project[] objs)
		{
			ArrayList names = new ArrayList();
			// The Hashtables hold per-group totals keyed by name. The names list keeps
			// first-appearance order, because Hashtable enumeration order is not defined.
			Hashtable counts = new Hashtable(), works = new Hashtable();
			int count = 0, work = 0;
			foreach (model.Project obj in objs)
			{
				string name = GetGroupName(obj);
				if (!counts.ContainsKey(name)) { names.Add(name); counts[name] = 0; works[name] = 0; }
				counts[name] = (int)counts[name] + 1;
				works[name] = (int)works[name] + obj.workCount;
				count++;
				// Grand totals are summed in the same pass, so they equal the sums of the group
				// rows.
				work += obj.workCount;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("  " + this.Text + "\r\n");
			// The range line appears only when a date limit was applied. Substring(0, 10) relies
			// on the 'yyyy-MM-dd' prefix set by the filter.
			if (BeginDate != "-1")
				sb.AppendFormat("  ({0} - {1})\r\n", BeginDate.Substring(0, 10), EndDate.Substring(0, 10));
			sb.Append(" --------------------------------------------------------------------\r\n");
			sb.AppendFormat(" {0}{1}{2}\r\n", Share.GetFixedLenString("分组", 30), Share.GetFixedLenString("订单量", 12), "工作量");
			foreach (string name in names)
				sb.AppendFormat(" {0}{1}{2}\r\n", Share.GetFixedLenString(name, 30), Share.GetFixedLenString(counts[name].ToString(), 12), works[name]);
			sb.Append(" --------------------------------------------------------------------\r\n");
			sb.AppendFormat(" {0}{1}{2}\r\n", Share.GetFixedLenString("总计", 30), Share.GetFixedLenString(count.ToString(), 12), work);
			return sb.ToString();
		}

		private void btnSetup_Click(object sender, EventArgs e)
		{
			// The settings dialog is modal, and the table is not recomputed here; a new 统计 click
			// is needed.
			new frmStaticSetup().ShowDialog();
		}
	}

	/// <summary>
	/// The work-count and order-count variants produce the same table, which always shows both the
	/// order and work columns.
	/// </summary>
	public class frmWorkCountStaticByCustomer : frmCountStatic { public frmWorkCountStaticByCustomer() : base("工作量统计(按客户)", GroupBy.Customer) { } }
	public class frmWorkCountStaticByDomain : frmCountStatic { public frmWorkCountStaticByDomain() : base("工作量统计(按专业)", GroupBy.Domain) { } }
	public class frmWorkCountStaticByLanguage : frmCountStatic { public frmWorkCountStaticByLanguage() : base("工作量统计(按语种)", GroupBy.Language) { } }
	public class frmProjectCountStaticByCustomer : frmCountStatic { public frmProjectCountStaticByCustomer() : base("订单量统计(按客户)", GroupBy.Customer) { } }
	public class frmProjectCountStaticByDomain : frmCountStatic { public frmProjectCountStaticByDomain() : base("订单量统计(按专业)", GroupBy.Domain) { } }
	public class frmProjectCountStaticByLanguage : frmCountStatic { public frmProjectCountStaticByLanguage() : base("订单量统计(按语种)", GroupBy.Language) { } }
	public class frmWorkCountStaticByPrice : frmCountStatic { public frmWorkCountStaticByPrice() : base("价格区间文字量统计", GroupBy.Price) { } }
}
