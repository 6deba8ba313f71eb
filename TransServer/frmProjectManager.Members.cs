/*
 * Gives the project manager window its helpers and menu actions. The helpers set checks and find
 * selections in list views, and fill the project's database lists with the main entry marked.
 * Loaders read members, tasks and returned documents through Global.netProEngine and
 * Global.netDocEngine. Actions add or edit tasks, send mail or SMS, check assignments, set pay
 * state and publish a bid. Most actions need a project from CheckSelect, often also a member of
 * lvTask from CheckSelectUser, then open a dialog or call the server and reload the view. A
 * ProState id of -10000 is treated as no saved task.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using model;

namespace TransServer
{
	/// <summary>
	/// Members the project manager window calls and no part of it holds: list and language
	/// helpers copied from 021 frmUserNetDatabaseSelect / frmSelectUser and 001 frmUserManager,
	/// and the task, mail, pay-state and bid actions of its menus.
	/// </summary>
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
		#region 列表与语言（同 frmUserNetDatabaseSelect、frmUserManager）

		/// <summary>
		/// Sets every item to the same checked state; null or empty lists are left alone.
		/// </summary>
		public void SetListViewAllCheck(ListView lv, bool isChecked)
		{
			if (lv == null) return;
			if (lv.Items.Count < 1) return;
			for (int i = 0; i < lv.Items.Count; i++)
			{
				lv.Items[i].Checked = isChecked;
			}
		}

		/// <summary>
		/// Inverts each item's own check, so checked items become unchecked and the rest become
		/// checked.
		/// </summary>
		public void DeSelListViewCheck(ListView lv)
		{
			if (lv == null) return;
			if (lv.Items.Count < 1) return;
			for (int i = 0; i < lv.Items.Count; i++)
			{
				lv.Items[i].Checked = !lv.Items[i].Checked;
			}
		}

		private bool IsStringInArray(string str, string[] arr)
		{
			return Share.IsStringInArray(str, arr);
		}

		/// <summary>
		/// Returns the selected item with the lowest index, or null when none is selected.
		/// </summary>
		private ListViewItem GetSelectedItem(ListView lv)
		{
			if (lv == null) return null;
			if (lv.Items.Count < 1) return null;
			for (int i = 0; i < lv.Items.Count; i++)
			{
				if (lv.Items[i].Selected) return lv.Items[i];
			}
			return null;
		}

		/// <summary>
		/// The Tag must be a model.Database, and the item must already have a sub-item at index 2,
		/// as AddNetEnginesToListView adds before calling this. That cell gets the language pair
		/// only when both language ids are positive; otherwise it is cleared.
		/// </summary>
		private void SetItemLanWayStr(ListViewItem item)
		{
			if (item == null) return;
			string theWay = "";
			model.Database dd = (model.Database)item.Tag;
			if (dd.SourceLanguage > 0 && dd.TargetLanguage > 0)
			{
				theWay = Global.GetLanWayString(dd.SourceLanguage, dd.TargetLanguage, true);
			}
			item.SubItems[2].Text = theWay;
		}

		/// <summary>
		/// Joins names with ';' and no trailing separator, so A and B give "A;B". Null gives an
		/// empty string.
		/// </summary>
		private string GetDatabaseNames(model.Database[] databases)
		{
			string theStr = "";
			if (databases == null) return theStr;
			for (int i = 0; i < databases.Length; i++)
			{
				theStr += (i < databases.Length - 1) ? databases[i].name + ";" : databases[i].name;
			}
			return theStr;
		}

		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
		{
			Share.AddLanguagesToComboBox(lans, cbx, bClear);
		}

		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			Share.SelectLanguageItemByLanId(cbx, lanId);
		}

		public int GetSelectLanId(ComboBox cbx)
		{
			return Share.GetSelectLanId(cbx);
		}

		#endregion

		#region 项目资源库

		/// <summary>
		/// The project's database settings; a project without saved settings gets an empty set
		/// (id -10000) for its id.
		/// </summary>
		private ProDatabase GetProjectDatabase(int proId)
		{
			// Only the first saved row for the project is used. The fallback's text fields are set
			// to empty strings rather than left null.
			ProDatabase[] arr = Global.netProEngine.GetProDatabaseByCondition(string.Format("projectId={0}", proId));
			if (arr != null && arr.Length > 0 && arr[0] != null) return arr[0];
			ProDatabase dm = new ProDatabase();
			dm.id = -10000;
			dm.projectId = proId;
			dm.projectCode = "";
			dm.mainDict = "";
			dm.dicts = "";
			dm.mainTerm = "";
			dm.terms = "";
			dm.mainMem = "";
			dm.mems = "";
			dm.exString = "";
			dm.varString = "";
			return dm;
		}

		/// <summary>
		/// Lists the engines with the ones named in names checked and the main one marked (as
		/// frmUserNetDatabaseSelect does for a user); useAll checks every engine in allNames.
		/// </summary>
		private void AddNetEnginesToListView(model.Database[] engines, string names, string main, bool useAll, string allNames, string defaultMain, ListView lv)
		{
			lv.Items.Clear();
			string supportEngineNameString = names == null ? "" : names;
			string mainEngineName = main == null ? "" : main;
			// An empty name list becomes "-1", so the split still yields a one-entry array. useAll
			// replaces the list with allNames, and an empty main name falls back to defaultMain.
			// E.g. an empty main with defaultMain "Default.did" marks the row named Default.did,
			// in any case, as main.
			if (supportEngineNameString.Trim() == "") supportEngineNameString = "-1";
			if (useAll) supportEngineNameString = allNames;
			if (mainEngineName.Trim() == "") mainEngineName = defaultMain;
			string[] arrSupportEngineName = supportEngineNameString.Split(';');
			if (engines == null) return;
			for (int i = 0; i < engines.Length; i++)
			{
				model.Database engine = engines[i];
				string aValue = engine.name;
				ListViewItem item = lv.Items.Add(aValue);
				item.Tag = engine;
				string description = engine.Description;
				if (description == null || description.Length < 1) description = "无说明";
				item.SubItems.Add(description);
				item.Checked = IsStringInArray(aValue, arrSupportEngineName);
				// The main row shows MainDatabaseString in the third column and no language pair.
				// Every other row gets an empty cell there, which SetItemLanWayStr then fills.
				if (aValue.ToLower() == mainEngineName.ToLower())
				{
					item.SubItems.Add(MainDatabaseString);
				}
				else
				{
					item.SubItems.Add("");
					SetItemLanWayStr(item);
				}
			}
		}

		private void AddNetDictEnginesToListView(model.Database[] engines, string dicts, string mainDict, bool isCanUseAllNetDict, ListView lv)
		{
			// The dict, term and mem wrappers differ only in the full name list used for useAll
			// and in the default main file name.
			AddNetEnginesToListView(engines, dicts, mainDict, isCanUseAllNetDict, GetDatabaseNames(NetDictDatabases), "Default.did", lv);
		}

		private void AddNetTermEnginesToListView(model.Database[] engines, string terms, string mainTerm, bool isCanUseAllNetTerm, ListView lv)
		{
			AddNetEnginesToListView(engines, terms, mainTerm, isCanUseAllNetTerm, GetDatabaseNames(NetTermDatabases), "Default.tmd", lv);
		}

		private void AddNetMemEnginesToListView(model.Database[] engines, string mems, string mainMem, bool isCanUseAllNetMem, ListView lv)
		{
			AddNetEnginesToListView(engines, mems, mainMem, isCanUseAllNetMem, GetDatabaseNames(NetMemDatabases), "Default.mem", lv);
		}

		/// <summary>
		/// 词典搜索用的，同 AddNetTermEnginesToListView2：按 edtDictSearch 中的词筛选。
		/// </summary>
		private void AddNetDictEnginesToListView2(model.Database[] engines, string dicts, string mainDict, bool isCanUseAllNetDict, ListView lv)
		{
			// The sorter is detached while rows are added and a new one is attached afterwards, so
			// rows go in unsorted, in array order.
			lv.ListViewItemSorter = null;
			lv.Items.Clear();
			// Each space-separated word is a search term, and blank terms are skipped. An engine
			// is kept when any term occurs in its name, Description or remark, ignoring case. So
			// "law med" keeps engines matching either word, and an empty box keeps them all.
			string[] sa = this.edtDictSearch.Text.Trim().ToLower().Split(' ');
			for (int i = 0; engines != null && i < engines.Length; i++)
			{
				model.Database engine = engines[i];
				// A null remark is set to "" on the engine object itself before the search reads
				// it.
				if (engine.remark == null) engine.remark = "";
				bool b = true;
				for (int j = 0; j < sa.Length; j++)
				{
					string searchText = sa[j].Trim();
					if (searchText.Length <= 0) continue;
					b = false;
					if ((engine.name.ToLower().IndexOf(searchText) >= 0) | (engine.Description.ToLower().IndexOf(searchText) >= 0) | (engine.remark.ToLower().IndexOf(searchText) >= 0))
					{
						b = true;
						break;
					}
				}
				if (!b) continue;
				ListViewItem lvi = new ListViewItem(engine.name);
				lvi.Tag = engine;
				lvi.SubItems.Add(Global.GetLanWayString(engine.SourceLanguage, engine.TargetLanguage, true));
				lvi.SubItems.Add(engine.remark);
				lvi.SubItems.Add(engine.Description);
				lv.Items.Add(lvi);
			}
			lv.ListViewItemSorter = new Sorter.ListViewColumnSorter();
		}

		#endregion

		#region 成员、任务、评分（同 frmUserManager）

		private void LoadProjectMembersToListView(string members, ListView lv)
		{
			try
			{
				lv.Items.Clear();
			}
			catch { }
			// Any exception, including one from a null members string, ends the fill and keeps the
			// rows added so far.
			try
			{
				foreach (string stemp in members.Split(','))
				{
					if (stemp.Trim().Length < 1) continue;
					// Names are looked up as split, untrimmed. A name Global.GetUserByName does
					// not resolve becomes a placeholder user whose real name is the name itself
					// and whose sex is empty.
					model.User user = Global.GetUserByName(stemp);
					if (user == null)
					{
						user = new model.User();
						user.name = stemp;
						user.trueName = stemp;
						user.sex = "";
					}
					ListViewItem item = new ListViewItem();
					item.Text = user.name;
					item.Tag = user;
					item.SubItems.Add(user.trueName);
					item.SubItems.Add(user.sex);
					item.SubItems.Add("见任务分配");
					// Users with state -1000 get image 1; all others get image 0.
					item.ImageIndex = (user.state == -1000) ? 1 : 0;
					lv.Items.Add(item);
				}
			}
			catch { }
		}

		/// <summary>
		/// 获取项目中各个成员的状态信息（exint=0 的任务单）
		/// </summary>
		private ProState[] GetProjectState(int proId)
		{
			// Only task states with exint=0 are read. A null result becomes an empty array so the
			// loops below need no null check.
			string strWhere = string.Format("ProjectId={0} and exint=0", proId);
			ProState[] proStateArr = Global.netProEngine.GetProStateByCondition(strWhere);
			return proStateArr == null ? new ProState[0] : proStateArr;
		}

		private ProState[] GetProStates(string userName, ProState[] proStates)
		{
			ArrayList list = new ArrayList();
			if (proStates == null) return new ProState[0];
			for (int i = 0; i < proStates.Length; i++)
			{
				// Matches case-insensitively against the trimmed name, so " Tom" finds the states
				// of tom. Null entries are skipped.
				if (proStates[i] != null && proStates[i].userName.ToLower() == userName.Trim().ToLower())
				{
					list.Add(proStates[i]);
				}
			}
			return (ProState[])list.ToArray(typeof(ProState));
		}

		private string GetProStateString(int proState)
		{
			// Codes other than 0, 1 and 1000 give an empty string.
			if (proState == 0) return "未登录工作";
			if (proState == 1) return "工作进行中";
			if (proState == 1000) return "已完成";
			return "";
		}

		private ProMark[] GetProjectMark(int proId)
		{
			return Share.GetProMark(proId);
		}

		/// <summary>
		/// The member's mark among marks, or null when the member has none.
		/// </summary>
		private ProMark GetProMark(string userName, ProMark[] marks)
		{
			if (marks == null) return null;
			// Scans from the end, so when a member has several marks, the last one in the array is
			// returned.
			for (int i = marks.Length - 1; i >= 0; i--)
			{
				if (marks[i] != null && marks[i].userName != null && marks[i].userName.ToLower() == userName.Trim().ToLower()) return marks[i];
			}
			return null;
		}

		/// <summary>
		/// 回稿详情：每个任务单一行（用户名、姓名、工作类型、提交情况、稿件[回稿日期]），Tag 为任务单。
		/// </summary>
		private void LoadProjectReturnDocsToListView(int proId)
		{
			try
			{
				lvGetDoc.Items.Clear();
			}
			catch { }
			ProState[] pss = GetProjectState(proId);
			for (int i = 0; i < pss.Length; i++)
			{
				ProState ps = pss[i];
				if (ps == null) continue;
				// Each task's returned files are looked up under files\project\<project
				// id>\<user>\<task id>\译文, e.g. project 12, user tom and task 5 give
				// files\project\12\tom\5\译文. Single quotes are doubled before the path goes into
				// the query string.
				string filePosition = string.Format("{0}\\{1}\\{2}\\{3}\\{4}", "files\\project", proId, ps.userName, ps.id, "译文");
				Document[] docs = Global.netDocEngine.GetDocumentByCondition(string.Format("docposition='{0}'", filePosition.Replace("'", "''")));
				string docNames = "";
				for (int j = 0; docs != null && j < docs.Length; j++)
				{
					if (docs[j] == null) continue;
					// Each document adds "name[ date ]；". The trailing full-width semicolon is
					// trimmed for display, and any document at all marks the task 已提交.
					docNames += string.Format("{0}[ {1} ]；", docs[j].docName, docs[j].docAddDate);
				}
				ListViewItem lvi = new ListViewItem(ps.userName);
				lvi.Tag = ps;
				lvi.SubItems.Add(Global.GetUserTrueNameByName(ps.userName));
				lvi.SubItems.Add(ps.workType);
				lvi.SubItems.Add(docNames.Length > 0 ? "已提交" : "未提交");
				lvi.SubItems.Add(docNames.TrimEnd('；'));
				lvi.ImageIndex = 0;
				lvGetDoc.Items.Add(lvi);
			}
		}

		/// <summary>
		/// 创建任务：为任务列表中选中的成员新建一个任务单。
		/// </summary>
		private void Act_ProTaskAdd()
		{
			// Stops at the first failed check: permission, then a selected project, then a
			// selected member in lvTask. The dialog reports back through DoAddProTaskFinished.
			if (!CheckUserPermission()) return;
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			string userName = "";
			if (!CheckSelectUser(ref userName, true, this.lvTask)) return;
			frmAddTask frm = new frmAddTask();
			frm.ProjectId = p.id;
			frm.ProjectName = p.name;
			frm.UserName = userName;
			frm.AddFinished += new frmAddTask.AddHandle(this.DoAddProTaskFinished);
			frm.ShowDialog();
		}

		/// <summary>
		/// 分配任务：修改选中的任务单；成员还没有任务单时新建。
		/// </summary>
		private void Act_ProTaskEdit()
		{
			if (!CheckUserPermission()) return;
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			string userName = "";
			if (!CheckSelectUser(ref userName, true, this.lvTask)) return;
			ProState ps = GetSelectedProState(lvTask);
			frmAddTask frm = new frmAddTask();
			frm.ProjectId = p.id;
			frm.ProjectName = p.name;
			frm.UserName = userName;
			// TaskId is set only for a saved task, so a row without one (null or id -10000) opens
			// the dialog to add a task instead.
			if (ps != null && ps.id != -10000) frm.TaskId = ps.id;
			frm.AddFinished += new frmAddTask.AddHandle(this.DoAddProTaskFinished);
			frm.ShowDialog();
		}

		/// <summary>
		/// The selected task's member, or null (with a message) when no member is selected.
		/// </summary>
		private model.User GetSelectedTaskUser()
		{
			string userName = "";
			// Null means either no member is selected or the name cannot be resolved; the second
			// case shows its message here.
			if (!CheckSelectUser(ref userName, true, this.lvTask)) return null;
			model.User user = Global.GetUserByName(userName);
			if (user == null) MessageBox.Show("找不到该用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return user;
		}

		private string GetTaskMessage(ProState ps)
		{
			string s = string.Format("项目：{0}", NowProject == null ? "" : NowProject.name);
			// Only a saved task adds its type, work count, dates and description below the project
			// line. A null or -10000 task gives the project line alone.
			if (ps != null && ps.id != -10000)
			{
				s += string.Format("\r\n任务：{0}  工作量：{1}\r\n时间：{2} 至 {3}\r\n{4}", ps.workType, ps.workCount, ps.proBeginDate, ps.proEndDate, ps.desc);
			}
			return s;
		}

		/// <summary>
		/// 发送邮件：给选中任务的成员发一封任务通知邮件。
		/// </summary>
		private void Act_ProTaskSendMail()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			model.User user = GetSelectedTaskUser();
			if (user == null) return;
			if (user.email == null || user.email.Trim().Length < 1)
			{
				MessageBox.Show("该用户没有邮件地址！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string msg = Microsoft.VisualBasic.Interaction.InputBox("邮件内容：", "发送邮件 - " + user.email, GetTaskMessage(GetSelectedProState(lvTask)), -1, -1);
			// Interaction.InputBox returns an empty string on Cancel, so both Cancel and a blank
			// message send nothing.
			if (msg.Trim().Length < 1) return;
			bool ok = Global.netEngine.SendMail(user.email.Trim(), "任务通知：" + p.name, msg);
			MessageBox.Show(ok ? "邮件已发送！" : "邮件发送失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 短信通知：给选中任务的成员发一条短信。
		/// </summary>
		private void Act_ProTaskSendSMS()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			model.User user = GetSelectedTaskUser();
			if (user == null) return;
			if (user.phone == null || user.phone.Trim().Length < 1)
			{
				MessageBox.Show("该用户没有电话号码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string msg = Microsoft.VisualBasic.Interaction.InputBox("短信内容：", "短信通知 - " + user.phone, GetTaskMessage(GetSelectedProState(lvTask)), -1, -1);
			if (msg.Trim().Length < 1) return;
			bool ok = Global.netEngine.SendSMSMessage(user.phone.Trim(), msg, "");
			MessageBox.Show(ok ? "短信已发送！" : "短信发送失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 发送邮件【委托书】：打开项目的任务委托书邮件。
		/// </summary>
		private void Act_ProTaskSendAgreement()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			Mailer.frmSendTaskAgreementMail frm = new Mailer.frmSendTaskAgreementMail();
			frm.ProjectId = p.id;
			frm.ProjectName = p.name;
			frm.ShowDialog();
		}

		/// <summary>
		/// 发送邮件（工具栏）：给项目全部成员发一封项目通知邮件。
		/// </summary>
		private void Act_ProSendMail()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			ArrayList emails = new ArrayList();
			// Names are trimmed before lookup. Members without an address are skipped, and
			// repeated addresses are not merged, so each entry gets its own mail.
			foreach (string name in p.members.Split(','))
			{
				model.User user = Global.GetUserByName(name.Trim());
				if (user != null && user.email != null && user.email.Trim().Length > 0) emails.Add(user.email.Trim());
			}
			if (emails.Count < 1)
			{
				MessageBox.Show("项目成员都没有邮件地址！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string msg = Microsoft.VisualBasic.Interaction.InputBox("邮件内容：", "发送邮件 - " + p.name, GetTaskMessage(null), -1, -1);
			if (msg.Trim().Length < 1) return;
			int failed = 0;
			foreach (string email in emails)
			{
				// Every address is tried; failures are counted and reported together at the end.
				if (!Global.netEngine.SendMail(email, "项目通知：" + p.name, msg)) failed++;
			}
			MessageBox.Show(failed == 0 ? "邮件已发送！" : string.Format("有 {0} 封邮件发送失败！", failed), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 校验分配合理性：核对任务单的工作量合计、交稿时间和未分配任务的成员。
		/// </summary>
		private void Act_ProTaskCheck()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			ProState[] pss = GetProjectState(p.id);
			string msg = "";
			int total = 0;
			DateTime proEnd;
			bool hasProEnd = DateTime.TryParse(p.proEndDate, out proEnd);
			foreach (ProState ps in pss)
			{
				// Zero or negative work counts add nothing to the total.
				total += ps.workCount > 0 ? ps.workCount : 0;
				DateTime taskEnd;
				// A task is flagged as late only when both the project and the task end dates
				// parse.
				if (hasProEnd && DateTime.TryParse(ps.proEndDate, out taskEnd) && taskEnd > proEnd)
					msg += string.Format("{0} 的任务【{1}】结束时间 {2} 晚于项目交稿时间 {3}。\r\n", ps.userName, ps.id, ps.proEndDate, p.proEndDate);
			}
			foreach (string name in p.members.Split(','))
			{
				if (name.Trim().Length > 0 && GetProStates(name, pss).Length < 1)
					msg += string.Format("{0} 还未分配任务。\r\n", name.Trim());
			}
			// The shortfall is reported only when the project has a positive work count. A project
			// of 1000 with tasks of 400 and 500 reports a total of 900.
			if (p.workCount > 0 && total < p.workCount)
				msg += string.Format("任务工作量合计 {0} 少于项目工作量 {1}。\r\n", total, p.workCount);
			MessageBox.Show(msg.Length > 0 ? msg : "任务分配合理。", "校验分配合理性", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 查看用户信息：选中任务的成员。
		/// </summary>
		private void Act_ProTaskViewUser()
		{
			string userName = "";
			if (!CheckSelectUser(ref userName, true, this.lvTask)) return;
			frmViewUser2 frm = new frmViewUser2();
			frm.UserName = userName;
			frm.ShowDialog();
		}

		/// <summary>
		/// 修改为已付款 / 未付款：选中任务单的付款状态（已付款的 exIntH 为 1）。
		/// </summary>
		private void Act_ModifyProPayState(bool paid)
		{
			// A financer skips the permission check; anyone else must pass CheckUserPermission.
			if (!CheckUserIsFinancer())
			{
				if (!CheckUserPermission()) return;
			}
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			string userName = "";
			if (!CheckSelectUser(ref userName, true, this.lvTask)) return;
			ProState ps = GetSelectedProState(lvTask);
			if (ps == null || ps.id == -10000)
			{
				MessageBox.Show("还未分配任务，请先分配任务！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Paid sets exIntH 1, payState 已全部支付 and paidPrice to totalPrice; unpaid sets 0, 未支付
			// and 0. The three fields always change together.
			ps.exIntH = paid ? 1 : 0;
			ps.payState = paid ? "已全部支付" : "未支付";
			ps.paidPrice = paid ? ps.totalPrice : 0;
			if (!Global.netProEngine.ModifyProState(ps))
			{
				MessageBox.Show("修改付款状态失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The project's tasks are reloaded only after the server accepts the change.
			Act_ShowProTask(p.id);
		}

		private void Act_ModifyProPayStateToPaid()
		{
			Act_ModifyProPayState(true);
		}

		private void Act_ModifyProPayStateToNotPaid()
		{
			Act_ModifyProPayState(false);
		}

		#endregion

		#region 竞标

		/// <summary>
		/// 创建竞标：由项目经理把当前项目发布到竞标网站（Reserved6 为项目 id），再打开修改竞标补充信息。
		/// </summary>
		private void Act_AddBid_Project()
		{
			Project p = null;
			if (!CheckSelect(ref p, true)) return;
			// Only the project's manager, compared ignoring case, may create the bid.
			if (p.projectManager.ToLower() != Global.UserName.ToLower())
			{
				MessageBox.Show("只有该项目经理才能操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int owner = -1;
			try
			{
				// A call that throws, or a reply that is not a number, leaves owner at -1. Any
				// owner below 1 stops with the no-account message.
				owner = int.Parse(Global.netSiteEngine.GetUserId(Global.UserName));
			}
			catch { }
			if (owner < 1)
			{
				MessageBox.Show("您在竞标网站上没有帐号，不能创建竞标！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			model.Bid_ProjectInfo bid = new model.Bid_ProjectInfo();
			bid.Owner = owner;
			bid.Name = p.name;
			bid.Description = p.description;
			bid.SourceLang = Global.GetLanguageNameById(p.sourceLanguage);
			bid.TargetLang = Global.GetLanguageNameById(p.targetLanguage);
			bid.RelatedField = p.domain;
			bid.Words = p.workCount;
			bid.StartDate = now;
			bid.BiddindEndDate = p.proEndDate;
			bid.EndDate = p.proEndDate;
			bid.StatusID = 1001;
			bid.SubmitDate = now;
			bid.ModifyDate = now;
			bid.Reserved6 = p.id.ToString();
			string id = Global.netSiteEngine.AddBidProjectInfo(bid);
			// A null, empty or '-'-prefixed id from AddBidProjectInfo counts as failure. Otherwise
			// the new id opens the edit dialog, and the bid list is refreshed when that dialog
			// closes.
			if (id == null || id.Length < 1 || id.StartsWith("-"))
			{
				MessageBox.Show("创建竞标失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			frmModifyBidProject frm = new frmModifyBidProject();
			frm.BidId = id;
			frm.ShowDialog();
			btnBidFresh_Click(null, EventArgs.Empty);
		}

		#endregion
	}
}
