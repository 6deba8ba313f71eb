/*
 * Runs the customer manager window. InitializeComponent builds the controls by reflection, lays
 * them out and wires their handlers. AppLoad then fills the navigation tree and the list. The
 * loaders fetch customers from Global.netCustomerEngine and pass them to AddObjsToListView, which
 * shows only the rows the current user may see. FreshNum counts the rows actually shown, so it
 * runs after each fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// What frmCustomerManager's files call and none of them holds: its designer code (none ships)
	/// and the customer-list members, after 001 frmUserManager's customer part.
	/// </summary>
	public partial class frmCustomerManager : System.Windows.Forms.Form
	{
		#region 界面

		/// <summary>
		/// A field is created only when it is declared on this class, has a Component type, is
		/// still null and has a parameterless constructor. Docked controls are placed from the last
		/// added back: sbMain takes the bottom, pnlLeft and splitter1 the left, and pnlBody the
		/// rest. Inside pnlBody, LV takes the top and pnlDetail fills the remainder. A method is
		/// wired when it takes (object, an EventArgs type) and its first two underscore-separated
		/// parts name a field and an event of that field's object, e.g. tvNav_AfterSelect. If the
		/// delegate types do not match, ArgumentException is thrown and that method is skipped.
		/// </summary>
		private void InitializeComponent()
		{
			// No designer code ships with this form: every control field is created here, the
			// main parts are laid out, and each handler named <control>_<Event> is attached.
			BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;
			foreach (FieldInfo f in typeof(frmCustomerManager).GetFields(bf))
			{
				if (typeof(Component).IsAssignableFrom(f.FieldType) && f.GetValue(this) == null && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
					f.SetValue(this, Activator.CreateInstance(f.FieldType));
			}
			this.components = new Container();
			this.SuspendLayout();
			this.Text = "客户管理";
			this.ClientSize = new Size(1000, 680);
			this.StartPosition = FormStartPosition.CenterScreen;

			statusBarPanel1.AutoSize = StatusBarPanelAutoSize.Spring;
			sbMain.Panels.AddRange(new StatusBarPanel[] { statusBarPanel1, statusBarPanel2 });
			sbMain.ShowPanels = true;

			tvNav.Dock = DockStyle.Fill;
			tvNav.HideSelection = false;
			pnlLeft.Width = 200;
			pnlLeft.Dock = DockStyle.Left;
			pnlLeft.Controls.Add(tvNav);
			splitter1.Dock = DockStyle.Left;

			LV.View = View.Details;
			LV.FullRowSelect = true;
			LV.HideSelection = false;
			LV.MultiSelect = false;
			LV.Dock = DockStyle.Top;
			LV.Height = 250;
			SetColumns(LV, new ColumnHeader[] { colName, colContacterName, colId, colinfo, colPhone, colEMail, colRemark },
				new string[] { "客户名称", "联系人", "编号", "信息", "电话", "EMail", "备注" });

			// 基本信息
			TextBox[] edits = new TextBox[] { edtName, edtShortName, edtId, edtContacter, edtContacterTitle, edtPhone, edtMobile, edtFax, edtEMail, edtWeb, edtAddress, edtZip, edtInfo, edtRemark };
			string[] labels = new string[] { "客户名称", "简称", "编号", "联系人", "职务", "电话", "手机", "传真", "EMail", "网址", "地址", "邮编", "信息", "备注" };
			for (int i = 0; i < edits.Length; i++)
			{
				Label l = new Label();
				l.Text = labels[i];
				l.SetBounds(10 + (i % 2) * 330, 12 + (i / 2) * 28, 70, 20);
				edits[i].SetBounds(84 + (i % 2) * 330, 10 + (i / 2) * 28, 230, 22);
				pnlBasic.Controls.Add(l);
				pnlBasic.Controls.Add(edits[i]);
			}
			btnNewCustomer.Text = "新建客户";
			btnNewCustomer.SetBounds(84, 220, 90, 26);
			btnModifyCustomer.Text = "修改客户";
			btnModifyCustomer.SetBounds(184, 220, 90, 26);
			pnlBasic.Controls.Add(btnNewCustomer);
			pnlBasic.Controls.Add(btnModifyCustomer);
			pnlBasic.Dock = DockStyle.Fill;
			pnlBasic.AutoScroll = true;
			tabPageBasic.Text = "基本信息";
			tabPageBasic.Controls.Add(pnlBasic);

			// 订单项目
			SetColumns(lvProjectList, new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 },
				new string[] { "项目名称", "语言", "状态", "开始时间", "交稿时间", "项目经理" });
			AddListPage(tabPageProject, "订单项目", lvProjectList, pnlProjectRight, new Button[] { btnProAdd, btnProModify, btnProView, btnProDelete, btnProRefresh },
				new string[] { "新建", "修改", "查看", "删除", "刷新" });
			// 客户文件
			SetColumns(lvContractFileList, new ColumnHeader[] { columnHeader57, columnHeader58, columnHeader59, columnHeader60 },
				new string[] { "文件名", "大小", "日期", "上传人" });
			AddListPage(tabPageFile, "客户文件", lvContractFileList, panel34, new Button[] { btnCustomerContractFileAdd, btnCustomerContractFileDown },
				new string[] { "上传", "下载" });
			// 客户反馈
			SetColumns(lvProFeedbackList, new ColumnHeader[] { columnHeader31, columnHeader32, columnHeader34, columnHeader35 },
				new string[] { "标题", "反馈人", "日期", "内容" });
			AddListPage(tabPageFeedback, "客户反馈", lvProFeedbackList, pnlFeedbackRight, new Button[] { btnProFeedbackAdd, btnProFeedbackModify, btnProFeedbackView, btnProFeedbackDelete, btnProFeedbackRefresh },
				new string[] { "新建", "修改", "查看", "删除", "刷新" });
			tabControl1.TabPages.AddRange(new TabPage[] { tabPageBasic, tabPageProject, tabPageFile, tabPageFeedback });
			tabControl1.Dock = DockStyle.Fill;

			pnlDetail.Dock = DockStyle.Fill;
			pnlDetail.Controls.Add(tabControl1);
			pnlBody.Dock = DockStyle.Fill;
			pnlBody.Controls.Add(pnlDetail);
			pnlBody.Controls.Add(LV);

			this.Controls.Add(pnlBody);
			this.Controls.Add(splitter1);
			this.Controls.Add(pnlLeft);
			this.Controls.Add(sbMain);

			// Handlers are named <control>_<Event>, some with a _1 suffix.
			foreach (MethodInfo m in typeof(frmCustomerManager).GetMethods(bf))
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length != 2 || ps[0].ParameterType != typeof(object) || !typeof(EventArgs).IsAssignableFrom(ps[1].ParameterType)) continue;
				string[] parts = m.Name.Split('_');
				if (parts.Length < 2) continue;
				FieldInfo f = typeof(frmCustomerManager).GetField(parts[0], bf);
				object target = f == null ? null : f.GetValue(this);
				EventInfo ev = target == null ? null : target.GetType().GetEvent(parts[1]);
				if (ev == null) continue;
				try
				{
					ev.AddEventHandler(target, Delegate.CreateDelegate(ev.EventHandlerType, this, m));
				}
				catch (ArgumentException)
				{
				}
			}
			timerInit.Interval = 100;
			timerInit.Enabled = true;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each column gets width 120 and the text at its own index, so texts needs at least as
		/// many entries as cols. The row builders must add sub-items in this column order.
		/// </summary>
		private static void SetColumns(ListView lv, ColumnHeader[] cols, string[] texts)
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.HideSelection = false;
			for (int i = 0; i < cols.Length; i++)
			{
				cols[i].Text = texts[i];
				cols[i].Width = 120;
			}
			lv.Columns.AddRange(cols);
		}

		private static void AddListPage(TabPage page, string text, ListView lv, Panel right, Button[] buttons, string[] texts)
		{
			page.Text = text;
			right.Dock = DockStyle.Right;
			right.Width = 90;
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = texts[i];
				buttons[i].SetBounds(6, 8 + i * 32, 78, 26);
				right.Controls.Add(buttons[i]);
			}
			lv.Dock = DockStyle.Fill;
			page.Controls.Add(lv);
			page.Controls.Add(right);
		}

		private void AppLoad()
		{
			this.LV.ListViewItemSorter = new Sorter.ListViewColumnSorter();
			LoadNavTree();
			tvNav.ExpandAll();
			this.tabControl1.SelectedTab = tabPageBasic;
			Act_InitCustomerDetail();
			LoadAllCustomers(false);
		}

		/// <summary>
		/// 客户导航：全部客户（-1）、我的客户（-10）、各类客户（-100 到 -104）和客户分组（分组 id）。
		/// </summary>
		public void LoadNavTree()
		{
			tvNav.Nodes.Clear();
			TreeNode root = new TreeNode("客户管理");
			root.Tag = -1;
			tvNav.Nodes.Add(root);
			TreeNode my = new TreeNode("我的客户");
			my.Tag = -10;
			root.Nodes.Add(my);
			string[] typeNames = new string[] { "一般客户", "重要客户", "大客户", "特殊客户", "潜在客户" };
			for (int i = 0; i < typeNames.Length; i++)
			{
				TreeNode tn = new TreeNode(typeNames[i]);
				// Type nodes get tags -100 to -104 by index, so 大客户 (index 2) gets -102. Act_Add
				// turns a value in that range back into the index.
				tn.Tag = -100 - i;
				root.Nodes.Add(tn);
			}
			model.CustomerGroup[] groups = Global.netCustomerEngine.GetAllCustomerGroup();
			for (int i = 0; groups != null && i < groups.Length; i++)
			{
				TreeNode tn = new TreeNode(groups[i].name);
				tn.Tag = groups[i].id;
				root.Nodes.Add(tn);
			}
		}

		#endregion

		#region 客户列表（同 frmUserManager）

		public void LoadAllCustomers(bool isFromCatch)
		{
			model.Customer[] objs = isFromCatch ? Global.netCustomerEngine.GetAllCustomerFromCatch() : Global.netCustomerEngine.GetAllCustomer();
			Global.Customers = objs;
			Global.TempCustomers = objs;
			AddObjsToListView(objs, this.LV);
			FreshNum();
		}

		public void LoadGroupCustomers(int groupId)
		{
			model.Customer[] objs = new model.Customer[0];
			model.CustomerGroup group = Global.netCustomerEngine.GetCustomerGroupById(groupId);
			if (group != null)
			{
				string cond = "";
				// A group with conditionType 1 uses its stored condition as is. Otherwise a
				// non-empty member list becomes an id filter, e.g. members "3,7" gives "id in
				// (3,7)". With neither, cond stays empty and no customers are shown.
				if (group.conditionType == 1)
				{
					cond = group.condition.Trim();
				}
				else if (group.members.Trim().Length > 0)
				{
					cond = string.Format("id in ({0})", group.members.Trim());
				}
				if (cond.Length > 1) objs = Global.netCustomerEngine.GetCustomerByCondition(cond);
			}
			Global.TempCustomers = objs;
			AddObjsToListView(objs, this.LV);
			FreshNum();
		}

		/// <summary>
		/// One row per customer the user may see: admin and type 3 see all, type 4 and 5 the
		/// customers they manage (type 4 also those of the users it manages).
		/// </summary>
		public void AddObjsToListView(model.Customer[] objs, ListView lv)
		{
			lv.Items.Clear();
			if (objs == null) return;
			foreach (model.Customer obj in objs)
			{
				if (obj == null) continue;
				// Visibility depends on types. Type 4 needs managerUser to be the user or a name
				// in UserCanManageUserNamesArr, type 5 needs it to be the user, and type 3 sees
				// every row. Any other value, including -1 when Global.User is null, passes only
				// for the name admin. These checks run in order, so admin with type 4 or 5 is
				// still limited.
				int types = Global.User == null ? -1 : Global.User.types;
				bool own = (obj.managerUser ?? "").ToLower().Trim() == Global.UserName.ToLower();
				if (types == 4 && !own && !Share.IsStringInArray(obj.managerUser, Global.UserCanManageUserNamesArr)) continue;
				if (types == 5 && !own) continue;
				if (types != 3 && types != 4 && types != 5 && Global.UserName.ToLower() != "admin") continue;
				ListViewItem item = new ListViewItem(obj.name);
				item.Tag = obj;
				item.SubItems.Add(obj.contacter);
				item.SubItems.Add(obj.id.ToString());
				item.SubItems.Add(obj.exInfo);
				item.SubItems.Add(obj.phone);
				item.SubItems.Add(obj.email);
				item.SubItems.Add(obj.remark);
				lv.Items.Add(item);
			}
		}

		public void FreshNum()
		{
			sbMain.Panels[0].Text = string.Format("  共有{0}个客户", LV.Items.Count);
		}

		public bool CheckSelect(ref model.Customer obj, bool showMessage)
		{
			obj = null;
			if (LV.SelectedItems.Count > 0) obj = LV.SelectedItems[0].Tag as model.Customer;
			if (obj == null && showMessage)
			{
				MessageBox.Show("请先选择一个客户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return obj != null;
		}

		public model.Project GetSelectedProjectFromListView(ListView lv)
		{
			if (lv.SelectedItems.Count < 1) return null;
			return (model.Project)lv.SelectedItems[0].Tag;
		}

		private bool IsStringInArray(string str, string[] arr)
		{
			return Share.IsStringInArray(str, arr);
		}

		private void Act_Add()
		{
			frmAddCustomer frm = new frmAddCustomer();
			// Only a value from -100 to -104 presets the type, e.g. -102 gives 2.
			if (NowGroup <= -100 && NowGroup >= -104) frm.TypesId = -100 - NowGroup;
			if (frm.ShowDialog() == DialogResult.OK) Act_RefreshCustomer();
		}

		private void Act_Modify()
		{
			model.Customer obj = null;
			if (!CheckSelect(ref obj, true)) return;
			frmModifyCustomer frm = new frmModifyCustomer();
			frm.ObjId = obj.id;
			if (frm.ShowDialog() == DialogResult.OK) Act_RefreshCustomer();
		}

		/// <summary>
		/// Reloads the customers of the node now selected.
		/// </summary>
		private void Act_RefreshCustomer()
		{
			// Replays the tree's AfterSelect handler for the selected node, so the same node-based
			// loading runs. With no node selected, all customers reload.
			if (tvNav.SelectedNode != null)
				tvNav_AfterSelect(tvNav, new TreeViewEventArgs(tvNav.SelectedNode));
			else
				LoadAllCustomers(false);
		}

		/// <summary>
		/// 评分统计：所选客户项目的评分。
		/// </summary>
		private void Act_MarkStatic()
		{
			model.Customer obj = null;
			if (!CheckSelect(ref obj, true)) return;
			frmMarkStatic frm = new frmMarkStatic();
			frm.ShowDialog();
		}

		#endregion
	}
}
