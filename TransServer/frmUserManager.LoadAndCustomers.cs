/*
 * Manages the customer side of the main window: it loads customers, contact records and users from
 * the network engines into the LV list, builds the navigation tree and filter combo boxes, and
 * turns toolbar clicks into add, modify, delete, view and project actions. Every row goes through
 * AddObjToListView, which filters by the role in Global.User.types, so the status-bar count shows
 * only rows the current user may see. Shared state sits in Global (Customers, TempCustomers, User,
 * UserCanManageUserNamesArr) and in the form's NowGroup. AppLoad must set Global.User and the
 * manage list before LoadAllCustomers runs, because the row filter reads both.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Drawing.Drawing2D;
using CfgEngine;
using System.Web.Services.Protocols;

namespace TransServer
{
	public partial class frmUserManager : System.Windows.Forms.Form
	{
		

		#region Action

		/// <summary>
		/// Handler for frmAddCustomer.AddFinished, hooked up in Act_Add. The new customer goes
		/// through the normal role filter into LV. If a positive group id is current (NowGroup &gt;
		/// 0) and that group keeps an explicit member list, the id is appended to the
		/// comma-separated members. For example "3,7" plus id 12 gives "3,7,12", and an empty list
		/// gives "12".
		/// </summary>
		private void DoAddFinished(object sender, TransServer.frmAddCustomer.AddEventArgs e)
		{
			model.Customer obj = e.obj;

			//将新对象加入ListView
			AddObjToListView(obj, this.LV);

			if (NowGroup > 0)
			{
				model.CustomerGroup tgroup = Global.netCustomerEngine.GetCustomerGroupById(NowGroup);
				if (tgroup != null)
				{
					// Groups with conditionType 1 are defined by a condition string (see
					// GetGroupCustomers), so a new customer is not added to them by id.
					if (tgroup.conditionType == 1)
					{

					}
					else
					{
						if (tgroup.members.Length > 0)
						{
							tgroup.members = tgroup.members + "," + obj.id.ToString();
						}
						else
						{
							tgroup.members = obj.id.ToString();
						}
						// Any error from saving the group is swallowed; the row has already been
						// added to LV, and FreshNum still runs.
						try
						{
							Global.netCustomerEngine.ModifyCustomerGroup(tgroup);
						}
						catch
						{

						}
					}
				}
			}


			FreshNum();
		}

		/// <summary>
		/// Writes the edited customer back into whichever row is selected now, so it relies on the
		/// selection made before Act_Modify opened the dialog. It throws if nothing is selected.
		/// </summary>
		private void DoModifyFinished(object sender, TransServer.frmModifyCustomer.ModifyEventArgs e)
		{
			ListViewItem item = this.LV.SelectedItems[0];
			model.Customer obj = (model.Customer)e.obj;
			SetListViewItemValue(item, obj);
		}


		/// <summary>
		/// Some buttons are matched by their Tag string and others by reference to the button
		/// field; the first matching branch wins.
		/// </summary>
		void tBarMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			if (e.Button.Tag == "add")
			{
				Act_Add();
			}
			else if (e.Button.Tag == "modify")
			{
				Act_Modify();
			}
			else if (e.Button.Tag == "delete")
			{
				Act_Delete();
			}
			else if (e.Button.Tag == "view")
			{
				Act_View();
			}
			else if (e.Button.Tag == "newgroup")
			{
				Act_NewGroup();
			}
			else if (e.Button.Tag == "export")
			{
				Act_Export();
			}
			else if (e.Button == btnAddProject)
			{
				Act_AddProject();
			}
			else if (e.Button == btnAddProject2)
			{
				Act_AddProjectK();
			}
			else if (e.Button == btnAddProjectB)
			{
				// The customer is pre-filled as "id=name" (e.g. id 15, name "Acme" gives
				// "15=Acme", the same format as LoadCustomererToComboBox items) only when
				// pnlProjectTop is under 20 pixels high. Any exception, such as a null
				// NowCustomer, leaves the name empty.
				string strName = "";
				try
				{
					if (pnlProjectTop.Height < 20)
					{
						strName = NowCustomer.id.ToString() + "=" + NowCustomer.name;
					}
				}
				catch
				{

				}

				Act_AddProjectB(strName, "", 0);
			}
			else if (e.Button == btnModifyProject)
			{
				Act_ModifyProject();
			}
			else if (e.Button == btnViewProject)
			{
				Act_ViewProject();
			}
			else if (e.Button == btnPayment)
			{
				Act_AddPayment();
			}
			else if (e.Button == btnCustomerStatic)
			{
				// Pops the statistics menu at the button's left edge, 40 pixels down, in the
				// form's coordinates.
				System.Drawing.Point pp = new Point(btnCustomerStatic.Rectangle.Left, 40);
				this.pmStatic.Show(this, pp);
			}

			else if (e.Button.Tag == "exit")
			{
				Act_Close();
			}
			else if (e.Button.Tag == "sendmail")
			{
				Act_ProSendAgreement();
			}
			else if (e.Button.Tag == "project")
			{
				new frmProjectManager().ShowDialog();
			}
		}





		#endregion

		#region 数据处理

		public void LoadAllUsers(bool isFromCatch)
		{
			// GetAllUsers already stores the array in Global.Users, so this assignment repeats the
			// same value.
			Global.Users = GetAllUsers(isFromCatch);
		}

		public void LoadAllCustomers(bool isFromCatch)
		{
			// Global.TempCustomers holds the set currently shown, while GetAllCustomer also
			// refreshes the full cache in Global.Customers.
			model.Customer[] Objs = GetAllCustomer(isFromCatch);
			Global.TempCustomers = Objs;
			AddObjsToListView(Objs, this.LV);
			FreshNum();
		}

		public void LoadAllRecords()
		{
			// "1=1" matches every record. The Record overload also clears LV first, but FreshNum
			// is not called, so the status text keeps the previous count.
			model.Record[] Objs = Global.netCustomerEngine.GetRecordByCondition("1=1");
			AddObjsToListView(Objs, this.LV);
		}

		/// <summary>
		/// Picks the engine's live call or its FromCatch variant. In both branches the result
		/// replaces the empty starting array and is cached in Global.Customers, which
		/// LoadCustomererToComboBox and DeleteCustomer also use.
		/// </summary>
		public model.Customer[] GetAllCustomer(bool isFromCatch)
		{
			model.Customer[] Objs = new model.Customer[0];
			if (!isFromCatch)
			{
				Objs = Global.netCustomerEngine.GetAllCustomer();
			}
			else
			{
				Objs = Global.netCustomerEngine.GetAllCustomerFromCatch();
			}
			Global.Customers = Objs;

			return Objs;
		}

		public model.User[] GetAllUsers(bool isFromCatch)
		{
			model.User[] Objs = new model.User[0];
			if (!isFromCatch)
			{
				Objs = Global.netUserEngine.GetAllUser();
			}
			else
			{
				Objs = Global.netUserEngine.GetAllUserFromCatch();
			}
			Global.Users = Objs;
			return Objs;
		}

		/// <summary>
		/// Same sequence as LoadAllCustomers, but limited to the customers of one group.
		/// </summary>
		public void LoadGroupCustomers(int groupId)
		{
			model.Customer[] Objs = GetGroupCustomers(groupId);
			Global.TempCustomers = Objs;
			AddObjsToListView(Objs, this.LV);
			FreshNum();
		}

		/// <summary>
		/// Builds a condition for the group. Type 1 uses the stored condition text as-is; otherwise
		/// members "3,7,12" become "id in (3,7,12)". A missing group, an empty member list or a
		/// condition shorter than two characters returns an empty array without querying.
		/// </summary>
		public model.Customer[] GetGroupCustomers(int groupId)
		{
			model.Customer[] Objs = new model.Customer[0];
			model.CustomerGroup group = Global.netCustomerEngine.GetCustomerGroupById(groupId);
			if (group == null) return Objs;
			string cond = "";
			if (group.conditionType == 1)
			{
				cond = group.condition.Trim();
			}
			else
			{
				string ids = group.members.Trim();
				if (ids.Length > 0)
				{
					ids = "(" + ids + ")";
					cond = string.Format("id in {0}", ids);
				}
			}
			if (cond.Length > 1)
			{
				Objs = Global.netCustomerEngine.GetCustomerByCondition(cond);
			}
			return Objs;
		}

		/// <summary>
		/// Clearing first means LV shows only the new set; an empty array leaves the list empty.
		/// </summary>
		public void AddObjsToListView(model.Customer[] objs, System.Windows.Forms.ListView lv)
		{
			lv.Items.Clear();
			if (objs.Length < 1) return;
			model.Customer obj = null;

			try
			{
				// Sets the column sorter's order to None before the rows are added. If the list
				// has no ListViewColumnSorter, the cast or null failure is swallowed and the rows
				// are still added.
				Sorter.ListViewColumnSorter Osorter = (Sorter.ListViewColumnSorter)lv.ListViewItemSorter;
				Osorter.Order = SortOrder.None;
				lv.ListViewItemSorter = Osorter;
			}
			catch
			{

			}

			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				AddObjToListView(obj, lv);
			}
		}

		/// <summary>
		/// Record counterpart of the Customer overload, with the same clearing and sorter reset.
		/// </summary>
		public void AddObjsToListView(model.Record[] objs, System.Windows.Forms.ListView lv)
		{
			lv.Items.Clear();
			if (objs.Length < 1) return;
			model.Record obj = null;

			try
			{
				Sorter.ListViewColumnSorter Osorter = (Sorter.ListViewColumnSorter)lv.ListViewItemSorter;
				Osorter.Order = SortOrder.None;
				lv.ListViewItemSorter = Osorter;
			}
			catch
			{

			}

			for (int i = 0; i < objs.Length; i++)
			{
				obj = objs[i];
				AddObjToListView(obj, lv);
			}
		}

		public void FreshNum()
		{
			// Counts the rows actually in LV, after role filtering, not the number fetched.
			sbMain.Panels[0].Text = string.Format("  共有{0}个客户", LV.Items.Count);
		}


		/// <summary>
		/// Role filter. Type 3 sees all customers; type 4 sees those whose trimmed, lower-cased
		/// managerUser equals the lower-cased login name, or whose manager is in
		/// UserCanManageUserNamesArr; type 5 sees only its own; any other type sees rows only when
		/// logged in as "admin". For example, managerUser " LI " matches login "li". The login side
		/// is lower-cased but not trimmed.
		/// </summary>
		public void AddObjToListView(model.Customer obj, System.Windows.Forms.ListView lv)
		{

			if (obj != null)
			{
				if (Global.User.types == 3)//客户
				{
				}
				else if (Global.User.types == 4)//client manager
				{
					if (obj.managerUser.ToLower().Trim() != Global.UserName.ToLower())
					{
						if (!Share.IsStringInArray(obj.managerUser, Global.UserCanManageUserNamesArr))
						{
							return;
						}
					}
				}
				else if (Global.User.types == 5)//Client
				{
					if (obj.managerUser.ToLower().Trim() != Global.UserName.ToLower())
					{
						return;
					}
				}
				else
				{
					//供应商浏览不了客户数据
					if (Global.UserName.ToLower() != "admin")
					{
						return;
					}
				}



				// The empty item is added first and then filled by SetListViewItemValue, the same
				// call DoModifyFinished uses to refresh a row.
				System.Windows.Forms.ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item, obj);
			}
		}




		/// <summary>
		/// Applies the same role rules to a contact record. The manager comes from the record's
		/// customer through Global.GetCustomerById; if that lookup throws, the record's addUser is
		/// used instead.
		/// </summary>
		public void AddObjToListView(model.Record obj, System.Windows.Forms.ListView lv)
		{

			if (obj != null)
			{
				string strUserManager;
				if (Global.User.types == 3)//客户
				{
				}
				else if (Global.User.types == 4)//client manager
				{
					strUserManager = obj.addUser;
					try
					{
						strUserManager = Global.GetCustomerById(obj.customerId.ToString()).managerUser;
					}
					catch
					{

					}
					if (strUserManager.ToLower().Trim() != Global.UserName.ToLower())
					{
						if (!Share.IsStringInArray(strUserManager, Global.UserCanManageUserNamesArr))
						{
							return;
						}
					}
				}
				else if (Global.User.types == 5)//Client
				{
					strUserManager = obj.addUser;
					try
					{
						strUserManager = Global.GetCustomerById(obj.customerId.ToString()).managerUser;
					}
					catch
					{

					}
					if (strUserManager.ToLower().Trim() != Global.UserName.ToLower())
					{
						return;
					}
				}
				else
				{
					//供应商浏览不了客户数据
					if (Global.UserName.ToLower() != "admin")
					{
						return;
					}
				}



				System.Windows.Forms.ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item, obj);
			}
		}

		/// <summary>
		/// Rebuilds all columns of a row: id, name, contact, phone and mobile, email, fax,
		/// exStringH, address (or exStringA when address is empty), exStringC, exIntJ text,
		/// exStringF, manager display name, creation date via Share.Get1String, and remark. An
		/// empty phone with mobile "555" shows just "555".
		/// </summary>
		public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Customer obj)
		{
			if (item == null) return;
			if (obj != null)
			{
				item.SubItems.Clear();

				item.Text = obj.id.ToString();
				item.SubItems.Add(obj.name);
				item.SubItems.Add(obj.contacter);
				item.SubItems.Add((obj.phone + " " + obj.mobile).Trim());
				item.SubItems.Add(obj.email);
				item.SubItems.Add(obj.fax);
				item.SubItems.Add(obj.exStringH);


				if (obj.address.Length > 0)
				{
					item.SubItems.Add(obj.address);
				}
				else
				{
					item.SubItems.Add(obj.exStringA);
				}

				item.SubItems.Add(obj.exStringC);
				item.SubItems.Add(GetExIntJString(obj.exIntJ));
				item.SubItems.Add(obj.exStringF);
				item.SubItems.Add(Global.GetUserNameByName(obj.managerUser));
				item.SubItems.Add(Share.Get1String(obj.createDate, ' '));
				item.SubItems.Add(obj.remark);

				// GetSelectedCustomerFromListView and DeleteCustomerFromListView read the customer
				// back from Tag, so every row must carry one.
				item.Tag = obj;
				item.StateImageIndex = 0;
				// State -1000 switches the row to state image 1; DisableUser uses the same value
				// for users.
				if (obj.state == -1000)
					item.StateImageIndex = 1;
			}
		}

		#endregion

		/// <summary>
		/// Runs AppLoad, then fills four filter editors from settings stored under the given
		/// setting names.
		/// </summary>
		private void frmUserManager_Load(object sender, System.EventArgs e)
		{
			AppLoad();
			Share.GetEdtSettingValue("客户行业", edtDomainS);
			Share.GetEdtSettingValue("客户类别", edtTypes);
			Share.GetEdtSettingValue("所在城市", edtCity);
			Share.GetEdtSettingValue("客户状态", cbxStateS);
		}


		private void AppLoad()
		{
			// Only the last height assignment, 210, stays in effect; DoEvents lets pending window
			// messages run before the next step.
			this.pnlleftBottom.Height = 340;

			this.pnlleftBottom.Height = 260;

			this.pnlleftBottom.Height = 240;

			this.pnlleftBottom.Height = 210;
			System.Windows.Forms.Application.DoEvents();

			this.pnlDetail.Height = 380;

			edtEndTime.Value = DateTime.Now;


			// Hides these tab pages by removing them from their tab controls; the page objects
			// stay as fields of the form.
			this.tabControl2.TabPages.Remove(tabPageProMember);
			this.tabControl2.TabPages.Remove(tabPageProEvent);
			this.tabControl2.TabPages.Remove(tabPageProFeedBack);
			this.tabControl2.TabPages.Remove(tabPageProSummary);

			this.tabControlProFile.TabPages.Remove(tabPageProOtherFile);
			this.tabControlProFile.TabPages.Remove(tabPageProToCustomerFile);
			this.tabControlProFile.TabPages.Remove(tabPageProDoubleFile);

			this.tabControlCustomerFile.TabPages.Remove(tabPageCustomerFile);

			// After these selections, tabControl1 shows tabPageBasic and tabControl2 shows
			// tabPageProBasic.
			this.tabControl1.SelectedTab = tabPageProject;
			this.tabControl2.SelectedTab = tabPageProBasic;
			this.tabControl1.SelectedTab = tabPageBasic;


			this.pnlDetail.Height = 360;
			this.pnlDetail.Height = 390;


			// LV needs a ListViewColumnSorter, which AddObjsToListView casts to. The project list
			// sorts column 7 as dates, newest first.
			this.LV.ListViewItemSorter = new Sorter.ListViewColumnSorter();

			Sorter.ListViewColumnSorter sorter = new Sorter.ListViewColumnSorter((int)Global.ColType.datetime);
			sorter.Order = SortOrder.Descending;
			sorter.SortColumn = 7;
			lvProjectList.ListViewItemSorter = sorter;


			if (!Global.IgnoreLoginCheck)
			{
				Global.InitUserEngine();
				System.Windows.Forms.Application.DoEvents();
			}

			LoadNavTree();
			System.Windows.Forms.Application.DoEvents();
			this.tvNav.ExpandAll();
			System.Windows.Forms.Application.DoEvents();

			Global.LoadConfig1();
			LoadAllUsers(true);
			{
				// With IgnoreLoginCheck set, the user is found by name in the cache that
				// LoadAllUsers(true) just filled, falling back to a lookup by id. Global.User is
				// dereferenced right after this block.
				if (Global.IgnoreLoginCheck)
				{
					Global.User = Share.GetUserByName(Global.UserName);
					if (Global.User == null)
					{
						Global.User = Global.netUserEngine.GetUserById(Global.UserId);
					}
				}

				Global.CompanyId = Global.User.companyId;//单位定义为当前登录用户的单位

				if (Global.User.types == 4)//CustomerManager
				{
					// The setting key is the user's name plus "_CanManageUsers" and holds
					// comma-separated login names. For user "li" with "wang,zhao", the condition
					// becomes ((customermanager='li') or (customermanager in ('wang','zhao'))).
					// Single quotes are doubled inside the literals, e.g. O'Neil becomes O''Neil.
					Global.UserCanManageUserNames = Global.netEngine.GetSettingValue(Global.User.name + "_CanManageUsers");
					Global.UserCanManageUserNamesArr = Global.UserCanManageUserNames.Split(',');

					if (Global.UserCanManageUserNames.Length < 1)
					{
						UserCondition = string.Format("(customermanager='{0}')", Global.User.name.Replace("'", "''"));
					}
					else
					{
						UserCondition = string.Format("((customermanager='{0}') or (customermanager in ('{1}')))", Global.User.name.Replace("'", "''"), Global.UserCanManageUserNames.Replace("'", "''").Replace(",", "','"));

					}

				}
				if (Global.User.types == 5)//Client
				{

					UserCondition = string.Format("(customermanager='{0}')", Global.User.name.Replace("'", "''"));
				}
				// Must run after Global.User and UserCanManageUserNamesArr are set, because each
				// row is filtered against them.
				LoadAllCustomers(false);

				System.Windows.Forms.Application.DoEvents();
				try
				{
					// Selects the first child of the first root, the customer management node from
					// LoadNavTree. An empty tree is ignored.
					this.tvNav.SelectedNode = this.tvNav.Nodes[0].Nodes[0];
				}
				catch
				{
				}

				System.Windows.Forms.Application.DoEvents();
			}
			System.Windows.Forms.Application.DoEvents();
			if (Global.IgnoreLoginCheck)
			{
				Global.InitNetEngine();
				System.Windows.Forms.Application.DoEvents();
			}
			// In the IgnoreLoginCheck path, Global.netEngine is initialised just above, before
			// this call uses it.
			Global.AppVerType = Global.netEngine.GetAppVerType();

			Global.InitEngine2();//初始化另外一些Engine
			System.Windows.Forms.Application.DoEvents();
			Global.LoadConfig2();
			System.Windows.Forms.Application.DoEvents();
			Global.GetAllLanguage();
			System.Windows.Forms.Application.DoEvents();

			if (Global.IsEnableProjectManager)
			{
				// Projects are loaded, and btnProject shown, only when the project manager feature
				// is enabled.
				Share.LoadAllProjects(true);
				btnProject.Visible = true;
			}
			lblDay.Text = DateTime.Now.ToString("yyyy年MM月dd日");
			lblWeek.Text = Share.GetWeekString(DateTime.Today);
			lblNowUser.Text = Global.User.trueName;

			{
				model.Language[] lans = Global.Languages;
				// Both language combos get a blank placeholder first (see AddLanguagesToComboBox),
				// so "no language" can be chosen.
				AddLanguagesToComboBox(lans, edtProSourceLanS, true);
				AddLanguagesToComboBox(lans, edtProTargetLanS, true);

				this.edtProDomainS.Items.Clear();
				this.edtProDomainS.Items.Add("");
				if (Global.Domains.Length > 0)
				{
					Share.AddDomainsToComboBox(Global.Domains, this.edtProDomainS, false);
				}

				// Uses Global.Customers, which LoadAllCustomers has just refreshed.
				LoadCustomererToComboBox(edtCustomerS);
				LoadCustomererToComboBox(edtRecordCName);
				LoadCustomererManagerToComboBox(this.edtManagerS);
				LoadCustomererManagerToComboBox(this.edtProCustomerManagerS);

			}

		}

		/// <summary>
		/// Fills a combo with the display names of users of types 3, 4 and 5. A blank entry comes
		/// first only when any user is found. A type 4 user sees only itself and the users it may
		/// manage, and a type 5 user only itself; the type 5 check lower-cases without trimming.
		/// </summary>
		private void LoadCustomererManagerToComboBox(ComboBox cbx)
		{

			try
			{
				cbx.Items.Clear();
			}
			catch
			{

			}

			string cond = "(types=3) or (types=4) or (types=5)";
			model.User[] objs = (model.User[])Global.netUserEngine.GetUserByCondition(cond);

			if (objs.Length < 1) return;
			cbx.Items.Add("");
			for (int i = 0; i < objs.Length; i++)
			{

				if (Global.User.types == 4)//CustomerManager
				{
					if ((objs[i].name.ToLower().Trim() != Global.UserName.ToLower()) && (!Share.IsStringInArray(objs[i].name, Global.UserCanManageUserNamesArr))
					)
					{
						continue;
					}
				}
				else if (Global.User.types == 5)//Client
				{
					if (objs[i].name.ToLower() != Global.UserName.ToLower())
					{
						continue;
					}
				}

				cbx.Items.Add(objs[i].trueName);
			}
		}

		/// <summary>
		/// Fills a combo with "id=name" entries after an always-present blank entry, reloading
		/// Global.Customers if the cache is empty. Types 4 and 5 are filtered by managerUser, as in
		/// AddObjToListView.
		/// </summary>
		private void LoadCustomererToComboBox(ComboBox cbx)
		{
			try
			{
				cbx.Items.Clear();
			}
			catch
			{

			}

			cbx.Items.Add("");

			if (Global.Customers.Length < 1)
			{
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}

			for (int i = 0; i < Global.Customers.Length; i++)
			{
				if (Global.User.types == 4)//CustomerManager
				{
					if ((Global.Customers[i].managerUser.ToLower().Trim() != Global.UserName.ToLower()) && (!Share.IsStringInArray(Global.Customers[i].managerUser, Global.UserCanManageUserNamesArr))
					)
					{
						continue;
					}
				}
				else if (Global.User.types == 5)//Client
				{
					if (Global.Customers[i].managerUser.ToLower() != Global.UserName.ToLower())
					{
						continue;
					}
				}

				cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
			}
		}

		/// <summary>
		/// Inserts a placeholder Language with id -1 and an empty name before the real ones, so
		/// GetSelectLanId returns -1 for "none". A null or empty array leaves the combo untouched,
		/// even when bClear is true.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
		{
			if (lans == null || cbx == null) return;
			if (lans.Length < 1) return;
			cbx.DisplayMember = "name";
			if (bClear)
			{
				cbx.Items.Clear();
			}
			model.Language t = new model.Language();
			t.id = -1;
			t.name = "";
			cbx.Items.Add(t);

			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Selects the first item whose Language id equals lanId; passing -1 selects the
		/// placeholder. If no item matches, the selection is left as it was.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
		{
			if (cbx.Items.Count > 0)
			{
				model.Language obj = null;

				for (int i = 0; i < cbx.Items.Count; i++)
				{
					try
					{
						obj = (model.Language)cbx.Items[i];
					}
					catch
					{

					}
					if (obj == null) return;
					if (obj.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns -1 when the combo is empty, nothing is selected, the selected item is not a
		/// Language, or the placeholder is selected.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int id = -1;
			if (cbx.Items.Count > 0)
			{
				model.Language obj = null;

				try
				{
					obj = (model.Language)cbx.SelectedItem;
				}
				catch
				{

				}
				if (obj != null)
				{
					id = obj.id;
				}
			}
			return id;
		}

		/// <summary>
		/// Rebuilds the navigation tree. The integer in Tag identifies each node: -1 for customer
		/// management, -10000 for contact records, -20 and -201 to -241 for order filters, and
		/// -301/-302 for invoices; the invoice root and its first child share -301. Act_NewGroup
		/// later adds group nodes tagged with the group's id.
		/// </summary>
		public void LoadNavTree()
		{
			try
			{
				this.tvNav.Nodes.Clear();
			}
			catch
			{

			}
			//"客户管理"===============================
			TreeNode tn0 = new TreeNode();
			tn0.Text = "客户管理";
			tn0.Tag = -1;
			tn0.ImageIndex = 0;
			tn0.SelectedImageIndex = 0;
			tvNav.Nodes.Add(tn0);

			//管理客户
			TreeNode tn03 = new TreeNode();
			tn03.Text = "管理客户";
			tn03.Tag = -1;
			tn03.ImageIndex = 1;
			tn03.SelectedImageIndex = 1;
			tn0.Nodes.Add(tn03);



			//联系记录
			TreeNode tn010 = new TreeNode();
			tn010.Text = "联系记录";
			tn010.Tag = -10000;
			tn010.ImageIndex = 3;
			tn010.SelectedImageIndex = 3;
			tn0.Nodes.Add(tn010);





			//"订单管理===============================
			TreeNode tn1 = new TreeNode();
			tn1.Text = "订单管理";
			tn1.Tag = -20;
			tn1.ImageIndex = 2;
			tn1.SelectedImageIndex = 2;
			tvNav.Nodes.Add(tn1);

			//订单管理-待处理订单
			TreeNode tn12 = new TreeNode();
			tn12.Text = "待处理订单";
			tn12.Tag = -201;
			tn12.ImageIndex = 5;
			tn12.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn12);

			//订单管理-进行中订单
			TreeNode tn13 = new TreeNode();
			tn13.Text = "进行中订单";
			tn13.Tag = -202;
			tn13.ImageIndex = 5;
			tn13.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn13);

			//订单管理-已完成订单
			TreeNode tn14 = new TreeNode();
			tn14.Text = "已结束订单";
			tn14.Tag = -203;
			tn14.ImageIndex = 5;
			tn14.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn14);

			//订单管理-已回款订单
			TreeNode tn141 = new TreeNode();
			tn141.Text = "已回款订单";
			tn141.Tag = -211;
			tn141.ImageIndex = 5;
			tn141.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn141);

			//订单管理-未回款订单
			TreeNode tn142 = new TreeNode();
			tn142.Text = "未回款订单";
			tn142.Tag = -210;
			tn142.ImageIndex = 5;
			tn142.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn142);

			//订单管理-已开票订单
			TreeNode tn143 = new TreeNode();
			tn143.Text = "已开票订单";
			tn143.Tag = -221;
			tn143.ImageIndex = 5;
			tn143.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn143);

			//订单管理-未开票订单
			TreeNode tn144 = new TreeNode();
			tn144.Text = "未开票订单";
			tn144.Tag = -220;
			tn144.ImageIndex = 5;
			tn144.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn144);

			//订单管理-同意付款订单
			TreeNode tn145 = new TreeNode();
			tn145.Text = "同意付款订单";
			tn145.Tag = -231;
			tn145.ImageIndex = 5;
			tn145.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn145);

			//订单管理-未同意付款订单
			TreeNode tn146 = new TreeNode();
			tn146.Text = "未同意付款订单";
			tn146.Tag = -230;
			tn146.ImageIndex = 5;
			tn146.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn146);

			//订单管理-结算订单
			TreeNode tn147 = new TreeNode();
			tn147.Text = "结算订单";
			tn147.Tag = -241;
			tn147.ImageIndex = 5;
			tn147.SelectedImageIndex = 5;
			tn1.Nodes.Add(tn147);

			//发票管理===============================
			TreeNode tn3 = new TreeNode();
			tn3.Text = "发票处理";
			tn3.Tag = -301;
			tn3.ImageIndex = 4;
			tn3.SelectedImageIndex = 4;
			tvNav.Nodes.Add(tn3);
			//发票管理-开发票
			TreeNode tn4 = new TreeNode();
			tn4.Text = "订单发票申请";
			tn4.Tag = -301;
			tn4.ImageIndex = 13;
			tn4.SelectedImageIndex = 13;
			tn3.Nodes.Add(tn4);
			//发票管理-全部
			TreeNode tn5 = new TreeNode();
			tn5.Text = "查看申请记录";
			tn5.Tag = -302;
			tn5.ImageIndex = 10;
			tn5.SelectedImageIndex = 10;
			tn3.Nodes.Add(tn5);


		}

		/// <summary>
		/// Returns the Tag of the first selected row as a User. It returns null when the list is
		/// empty or nothing is selected, and the cast throws if Tag holds another type.
		/// </summary>
		public model.User GetSelectedUserFromListView(System.Windows.Forms.ListView lv)
		{
			model.User user = null;
			if (lv.Items.Count < 1) return user;
			if (lv.SelectedItems.Count < 1) return user;
			ListViewItem item = lv.SelectedItems[0];
			user = (model.User)item.Tag;
			return user;
		}

		/// <summary>
		/// Puts the selected LV customer into obj and returns whether there is one; the warning box
		/// appears only when showMessage is true.
		/// </summary>
		public bool CheckSelect(ref model.Customer obj, bool showMessage)
		{
			bool res = false;

			obj = GetSelectedCustomerFromListView(this.LV);
			if (obj != null)
			{
				res = true;
			}
			else
			{
				if (showMessage)
				{
					System.Windows.Forms.MessageBox.Show("请先选择一个客户！", "提示信息"
						, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				res = false;
			}
			return res;
		}


		/// <summary>
		/// Same check as the customer overload, but against lvProjectList and model.Project.
		/// </summary>
		public bool CheckSelectProject(ref model.Project obj, bool showMessage)
		{
			bool res = false;

			obj = GetSelectedProjectFromListView(this.lvProjectList);
			if (obj != null)
			{
				res = true;
			}
			else
			{
				if (showMessage)
				{
					System.Windows.Forms.MessageBox.Show("请先选择一个订单项目！", "提示信息"
						, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				res = false;
			}
			return res;
		}


		public model.Project GetSelectedProjectFromListView(System.Windows.Forms.ListView lv)
		{
			model.Project obj = null;
			if (lv.Items.Count < 1) return obj;
			if (lv.SelectedItems.Count < 1) return obj;
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.Project)item.Tag;
			return obj;
		}




		/// <summary>
		/// The cast relies on every LV row carrying a Customer in Tag, as SetListViewItemValue sets
		/// it.
		/// </summary>
		public model.Customer GetSelectedCustomerFromListView(System.Windows.Forms.ListView lv)
		{
			model.Customer cus = null;
			if (lv.Items.Count < 1) return cus;
			if (lv.SelectedItems.Count < 1) return cus;
			ListViewItem item = lv.SelectedItems[0];
			cus = (model.Customer)item.Tag;
			return cus;
		}

		/// <summary>
		/// Unlike the customer overload, this one reads no selection; it only tests the user passed
		/// in for null.
		/// </summary>
		public bool CheckSelect(ref model.User user, bool showMessage)
		{
			bool res = false;

			if (user != null)
			{
				res = true;
			}
			else
			{
				if (showMessage)
				{
					System.Windows.Forms.MessageBox.Show("请先选择一个用户！", "提示信息"
						, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				res = false;
			}
			return res;
		}

		/// <summary>
		/// Asks for confirmation, then deletes through the engine. On success it reloads
		/// Global.Customers (a reload error keeps the old cache), removes the row by id and
		/// recounts.
		/// </summary>
		public void DeleteCustomer(model.Customer obj)
		{
			string str = "删除操作将把客户从系统中彻底删除，是不可恢复的！\r\n确实要删除所选择客户吗？";
			if (System.Windows.Forms.DialogResult.OK != System.Windows.Forms.MessageBox.Show(str, "提示信息"
				, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				return;
			bool e = Global.netCustomerEngine.DeleteCustomer(obj);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("删除失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				try
				{
					Global.Customers = Global.netCustomerEngine.GetAllCustomer();
				}
				catch
				{

				}
				DeleteCustomerFromListView(obj, this.LV);
				FreshNum();
			}

		}

		/// <summary>
		/// Asks for confirmation. On success only the local object is marked -1000; no list row is
		/// redrawn here.
		/// </summary>
		public void DisableUser(model.User user)
		{
			if (System.Windows.Forms.DialogResult.OK != System.Windows.Forms.MessageBox.Show("确实要将所选择用户停用吗？", "提示信息"
				, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
				return;
			bool e = Global.netUserEngine.DisableUser(user);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("停用失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				user.state = -1000;
			}

		}


		/// <summary>
		/// Unlike DisableUser there is no confirmation; on success the local state is reset to 0.
		/// </summary>
		public void EnableUser(model.User user)
		{

			bool e = Global.netUserEngine.EnableUser(user);
			if (!e)
			{
				System.Windows.Forms.MessageBox.Show("启用失败！", "提示信息"
					, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				user.state = 0;
			}

		}

		/// <summary>
		/// Removes the first row whose Tag has the same id, skipping rows without a Tag, and stops
		/// after one removal.
		/// </summary>
		public void DeleteCustomerFromListView(model.Customer obj, System.Windows.Forms.ListView lv)
		{
			if (obj != null)
			{
				model.Customer temp = null;

				for (int i = 0; i < lv.Items.Count; i++)
				{
					temp = (model.Customer)lv.Items[i].Tag;
					if (temp == null) continue;
					if (obj.id == temp.id)
					{
						lv.Items[i].Remove();
						break;
					}

				}
			}
		}
		#region
		private void LV_DoubleClick(object sender, System.EventArgs e)
		{
			Act_View();
		}
		#endregion


		/// <summary>
		/// 客户管理
		/// </summary>
		private void Act_Add()
		{

			// Hooks DoAddFinished, which adds the row and group membership. It then presets
			// TypesId from NowGroup: -100 to -104 map to 0 to 4 (e.g. -102 gives 2), and any other
			// value keeps the dialog's default. The dialog result is not used.
			frmAddCustomer frm = new frmAddCustomer();
			frm.AddFinished += new TransServer.frmAddCustomer.AddHandle(DoAddFinished);
			//customerGroup
			if (NowGroup == -100) frm.TypesId = 0;
			if (NowGroup == -101) frm.TypesId = 1;
			if (NowGroup == -102) frm.TypesId = 2;
			if (NowGroup == -103) frm.TypesId = 3;
			if (NowGroup == -104) frm.TypesId = 4;
			if (frm.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void Act_Modify()
		{
			model.Customer obj = null;
			if (!CheckSelect(ref obj, true)) return;
			// Only the id is passed; when the dialog finishes, DoModifyFinished redraws the
			// selected row.
			frmModifyCustomer frm = new frmModifyCustomer();
			frm.ObjId = obj.id;
			frm.ModifyFinished += new TransServer.frmModifyCustomer.ModifyHandle(DoModifyFinished);
			if (frm.ShowDialog() == DialogResult.OK)
			{

			}
		}

		private void Act_Delete()
		{
			model.Customer obj = null;
			if (!CheckSelect(ref obj, true)) return;

			DeleteCustomer(obj);
		}

		private void Act_View()
		{
			model.Customer obj = null;

			if (!CheckSelect(ref obj, true)) return;

			// Opens a read-only view by id; LV_DoubleClick also comes here.
			frmViewCustomer frm = new frmViewCustomer();
			frm.ObjId = obj.id;
			if (frm.ShowDialog() == DialogResult.OK)
			{

			}
		}



		/// <summary>
		/// Checks in order, returning with a warning on the first failure. Only "admin" may edit
		/// admin. A non-admin may not edit another administrator (types 1) or itself. When managers
		/// may not manage other users, a non-admin may edit only users it added or public users;
		/// otherwise the creator's name is shown, or "未知" when it is not found.
		/// </summary>
		private void Act_Right()
		{
			model.User user = null;
			if (!CheckSelect(ref user, true)) return;
			if ((user.name.ToLower() == "admin") && (Global.User.name.ToLower() != "admin"))
			{
				MessageBox.Show("没有权限设置Admin用户权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if ((user.types == 1) && (Global.User.name.ToLower() != "admin"))
			{
				if (user.name != Global.User.name)
				{
					MessageBox.Show("没有权限设置其它管理员权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			if ((user.name == Global.User.name) && (Global.User.name.ToLower() != "admin"))
			{
				MessageBox.Show("不能设置自己权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!Global.IsManagerCanManageOtherUser)
			{
				if (Global.UserName.ToLower() != "admin")
				{
					if (user.addUser != Global.UserId)
					{
						if (!IsPuclicUser(user.name))
						{
							string addUserName = Global.GetUserNameAndTrueNameById(user.addUser);
							if (addUserName.Length < 1) addUserName = "未知";
							MessageBox.Show("没有权限设置该用户权限！该用户的管理者是：" + addUserName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
					}
				}
			}

			frmRight frm = new frmRight();
			frm.UserId = user.id;
			frm.UserName = user.name;
			frm.UserTrueName = user.trueName;
			frm.ShowDialog();
		}

		/// <summary>
		/// ManagerType 0 with an empty group opens the dialog for a new group. On OK, a node tagged
		/// with the new group's id is added under the second child of the first root and selected.
		/// </summary>
		private void Act_NewGroup()
		{
			int mngrType = 0; // a new group (frmAddCustomerGroup.ManagerType 0)
			frmAddCustomerGroup frm = new frmAddCustomerGroup();
			frm.ManagerType = mngrType;

			frm.FGroup = new model.CustomerGroup();

			if (frm.ShowDialog() == DialogResult.OK)
			{

				TreeNode t = new TreeNode();
				t.Text = frm.FGroup.name;
				t.Tag = frm.FGroup.id;
				t.ImageIndex = 3;
				t.SelectedImageIndex = 3;
				this.tvNav.Nodes[0].Nodes[1].Nodes.Add(t);


				this.tvNav.SelectedNode = t;
			}
		}

		private void Act_PublicUser()
		{
			// Opens the public user dialog modally; nothing is refreshed afterwards.
			frmPublicUser frm = new frmPublicUser();
			frm.ShowDialog();
		}

		private void Act_OnlineUser()
		{
			// Opens the online user dialog modally; nothing is refreshed afterwards.
			frmOnlineUser frm = new frmOnlineUser();
			frm.ShowDialog();
		}
	}
}
