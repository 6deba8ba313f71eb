/*
 * Runs the customer, order and user management window: at load it builds the navigation tree, the
 * user and customer caches in Global, the combo boxes and the list sorters, then runs the first
 * search. Customers reach the main list view LV through AddObjsToListView, which clears it and
 * passes each object to AddObjToListView, where the current user's types value decides which rows
 * appear. Each row keeps its Customer in Tag, which the selection helpers and the delete path cast
 * back. Add, modify, delete and disable actions open dialogs or call the engines, then update LV
 * and the caches in place without reloading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Twin.Common;
using model = Twin.Model;
using Peter;
using MyXPButton;
using PMessageBox;
using BaseForm;
using Excel;
namespace TransServer
{
	/// <summary>
	/// frmUserManager 客户管理界面。
	/// </summary>
	public partial class frmUserManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// Current navigation group: AppLoad sets it to -20, DoAddFinished treats a positive value
		/// as a real CustomerGroup id, and Act_Add maps -100 to -104 to a customer type.
		/// </summary>
		public int NowGroup;
		
		public int UserId;

		/// <summary>
		/// Shows the new customer in LV, then, when a plain member group is open, appends its id to
		/// that group's comma list and saves the group.
		/// </summary>
		private void DoAddFinished(object sender, frmAddCustomer.AddEventArgs e)
		{
			// 添加完毕后，直接将新加客户添加到当前客户列表中，如果当前为具体某个Group,
			// 则将新添加的客户添加到该Group中,conditionType==1表示按条件的Group,不用增加客户
			model.Customer obj = e.obj;

			// AddObjToListView still applies the user-type visibility rules, so the new customer
			// may not appear in LV.
			AddObjToListView(obj,LV);
			if(this.NowGroup > 0)
			{
				model.CustomerGroup curGroup= Global.netCustomerEngine.GetCustomerGroupById(NowGroup);
				if( curGroup != null)
				{
					// Condition groups (conditionType 1) select customers by a query, so only
					// member-list groups get the new id.
					if(curGroup.conditionType != 1)
					{			
						// 只增加一个客户ID。形式是Id1,Id2,Id3...
						if(curGroup.members.Length > 0)
						{
							// Example: members "3,7" with new id 12 becomes "3,7,12", the form
							// GetGroupCustomers later wraps as "id in (3,7,12)".
							curGroup.members = curGroup.members + "," + obj.id.ToString();
						}
						else
						{
							curGroup.members = obj.id.ToString();
						}
						
						// A failure while saving is discarded, and the row added to LV stays
						// either way.
						try
						{
							Global.netCustomerEngine.ModifyCustomerGroup(curGroup);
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
		/// Rewrites the selected LV row from the edited customer; it relies on the row chosen when
		/// Act_Modify opened the dialog still being selected.
		/// </summary>
		private void DoModifyFinished(object sender, frmModifyCustomer.ModifyEventArgs e)
		{
			ListViewItem item = LV.SelectedItems[0];
			model.Customer obj = e.obj;
			SetListViewItemValue(item,obj);			
		}

		/// <summary>
		/// Most buttons are told apart by Tag, the project buttons by reference; the filter buttons
		/// clear the search conditions, set one status box and rerun the search through
		/// button3_Click.
		/// </summary>
		private void tBarMain_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if(e.Button.Tag=="add")	
			{

				// ClearCondition runs first so only the one status filter set below is in force
				// for the search.
				this.ClearCondition();
				this.edtPayS.Text = "未回款";
				this.button3_Click(null,EventArgs.Empty);
           }
			else if(e.Button.Tag=="modify")	
			{
				this.ClearCondition();
				this.edtPayS.Text = "已回款";
				this.button3_Click(null,EventArgs.Empty);
			}
			else if(e.Button.Tag=="delete")	
			{
				this.ClearCondition();
				this.edtPiaoS.Text = "未开票";
				this.button3_Click(null,EventArgs.Empty);
			}
			else if(e.Button.Tag=="view")	
			{
				this.ClearCondition();
				this.edtPiaoS.Text = "已开票";
				this.button3_Click(null,EventArgs.Empty);
			}
			else if(e.Button.Tag=="all")	
			{
				this.ClearCondition();
				this.button3_Click(null,EventArgs.Empty);
			}
			else if(e.Button.Tag=="newgroup")
			{
				Act_NewGroup();
			}
			else if(e.Button.Tag=="export")
			{
				Act_Export();
			}			
			else if(e.Button == this.btnAddProject)
			{
				Act_AddProject();
			}
			else if(e.Button == this.btnAddProject2)
			{
				Act_AddProjectK();
			}				
			else if(e.Button == this.btnModifyProject)
			{
				Act_ModifyProject();
			}
			else if(e.Button == this.btnViewProject)
			{
				Act_ViewProject();
			}
			else if(e.Button == this.btnCustomerStatic)
			{
				// Opens the statistics menu under the button's left edge, 40 pixels down from the
				// top of the form.
				Point lt = new Point(this.btnCustomerStatic.Rectangle.Left,40);
				pmStatic.Show(this,lt);
			}
			else if(e.Button.Tag=="payment")
			{
				Act_PaymentManage();
			}
			else if(e.Button.Tag=="translatorpayment")
			{
				Act_TranslatorPaymentManage();
			}			
			else if(e.Button.Tag=="exit")	
			{
				Act_Close();
			}
		}

		/// <summary>
		/// Refreshes Global.Users; GetAllUsers already stores the array there, so the assignment
		/// repeats that.
		/// </summary>
		public void LoadAllUsers(bool isFromCatch)
		{
			Global.Users = GetAllUsers(isFromCatch);
		}

		/// <summary>
		/// Loads every customer into Global.Customers (via GetAllCustomer) and
		/// Global.TempCustomers, then fills LV.
		/// </summary>
		public void LoadAllCustomers(bool isFromCatch)
		{
			model.Customer[] objs = GetAllCustomer(isFromCatch);
			Global.TempCustomers = objs;
			AddObjsToListView(objs,LV);
			FreshNum();
		}
		
		public void LoadAllRecords()
		{
			// The condition "1=1" matches every record, so LV is replaced with all records,
			// filtered per row by user type.
			model.Record[] objs = Global.netCustomerEngine.GetRecordByCondition("1=1");
			AddObjsToListView(objs,LV);
		}


		/// <summary>
		/// isFromCatch picks the engine's cached list when true and a fresh fetch when false; the
		/// result also replaces Global.Customers.
		/// </summary>
		public model.Customer[] GetAllCustomer(bool isFromCatch)
		{
			model.Customer[] objs = new model.Customer[0];
			if(isFromCatch == false)
				objs = Global.netCustomerEngine.GetAllCustomer();
			else
				objs = Global.netCustomerEngine.GetAllCustomerFromCatch();	
			Global.Customers = objs;
			return objs;
		}

		/// <summary>
		/// Same pattern for users: the chosen list replaces Global.Users and is returned.
		/// </summary>
		public model.User[] GetAllUsers(bool isFromCatch)
		{
			model.User[] objs = new model.User[0];
			if(isFromCatch == false)
				objs = Global.netUserEngine.GetAllUser();
			else
				objs = Global.netUserEngine.GetAllUserFromCatch();	
			Global.Users = objs;
			return objs;
		}

		/// <summary>
		/// Fills LV and Global.TempCustomers with the members of one group; Global.Customers is
		/// left unchanged.
		/// </summary>
		public void LoadGroupCustomers(int groupId)
		{

			model.Customer[] objs = GetGroupCustomers(groupId);
			Global.TempCustomers = objs;
			AddObjsToListView(objs,LV);
			FreshNum();
		}

		/// <summary>
		/// Builds a filter for the group: condition groups use their stored condition, member
		/// groups become an "id in (...)" list; an unknown group or an empty filter gives an empty
		/// array without a query.
		/// </summary>
		public model.Customer[] GetGroupCustomers(int groupId)
		{
			model.Customer[] objs = new model.Customer[0];
			model.CustomerGroup group= Global.netCustomerEngine.GetCustomerGroupById(groupId);
			if(group == null)
				return objs;
			string filter = "";
			if(group.conditionType == 1)
			{
				filter = group.condition.Trim();
			}
			else
			{
				string sMember = group.members.Trim();
				if(sMember.Length > 0)
				{
					// Example: members "5,9" becomes the filter "id in (5,9)".
					sMember = "(" + sMember + ")";
					filter = string.Format("id in {0}",sMember);
				}
			}
			// A filter of zero or one character skips the query and returns the empty array.
			if(filter.Length>1)
			{
				objs = Global.netCustomerEngine.GetCustomerByCondition(filter);
			}
			return objs;
		}

		/// <summary>
		/// Replaces LV's contents; an empty array just leaves the list cleared.
		/// </summary>
		public void AddObjsToListView(model.Customer[] objs,ListView lv)
		{
			lv.Items.Clear();
			if(objs.Length < 1)
				return;
			model.Customer obj = null;
			// Turns off sorting while rows are added; if the sorter is missing or of another type
			// the cast throws and the step is skipped.
			try
			{
				Sorter.ListViewColumnSorter xx = (Sorter.ListViewColumnSorter)lv.ListViewItemSorter;
				xx.Order = SortOrder.None;
				lv.ListViewItemSorter = xx;
			}
			catch
			{
			}
			for(int i = 0 ; i < objs.Length;i++ )
			{
				obj = objs[i];
				AddObjToListView(obj,lv);
			}
		}

		/// <summary>
		/// Record version of the loader, with the same clearing, sorter reset and per-row
		/// filtering.
		/// </summary>
		public void AddObjsToListView(model.Record[] objs,ListView lv)
		{
			lv.Items.Clear();
			if(objs.Length < 1)
				return;
			model.Record obj = null;
			try
			{
				Sorter.ListViewColumnSorter xx = (Sorter.ListViewColumnSorter)lv.ListViewItemSorter;
				xx.Order = SortOrder.None;
				lv.ListViewItemSorter = xx;
			}
			catch
			{
			}
			for(int i = 0 ; i < objs.Length;i++ )
			{
				obj = objs[i];
				AddObjToListView(obj,lv);
			}
		}

		public void FreshNum()
		{
		}

		/// <summary>
		/// Adds a customer row only if the current user may see it: type 3 sees all, type 4 sees
		/// its own customers and those of users in UserCanManageUserNamesArr, type 5 only its own,
		/// and any other type only when logged in as "admin".
		/// </summary>
		public void AddObjToListView(model.Customer obj,ListView lv)
		{
			if(obj != null)
			{
				//接受
				if(Global.User.types == 3)
				{
					
				}
				//管理
				else if(Global.User.types == 4)
				{
				
					// The manager name is lowered and trimmed while UserName is only lowered;
					// example: manager " Li " and user "li" match.
					if(obj.managerUser.ToLower().Trim()!=Global.UserName.ToLower())
					{
						// UserCanManageUserNamesArr is filled in AppLoad for type 4 users before
						// any customer is loaded.
						if(!Share.IsStringInArray(obj.managerUser,Global.UserCanManageUserNamesArr))
						{
							return;
						}
					}
				}
				else if(Global.User.types == 5)
				{
				
					if(obj.managerUser.ToLower().Trim()!=Global.UserName.ToLower())
					{
						return;
					}
				}
				else
				{
					//系统管理员
					if(Global.UserName.ToLower()!="admin")
					{
						return;
					}
				}
				
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item,obj);
			}
		}

		/// <summary>
		/// Same visibility rules for records, using the manager of the record's customer.
		/// </summary>
		public void AddObjToListView(model.Record obj,ListView lv)
		{
			if(obj != null)
			{

				//接受
				if(Global.User.types == 3)
				{
					
				}
					//管理
				else if(Global.User.types == 4)
				{
					// Starts from the record's adding user and replaces it with the customer's
					// manager when the lookup succeeds; if the lookup throws, addUser is kept.
					string sManager = obj.addUser;
					try
					{
						sManager = Global.GetCustomerById(obj.customerId.ToString()).managerUser;
					}
					catch
					{
						
					}

					if(sManager.ToLower().Trim()!=Global.UserName.ToLower())
					{
						if(!Share.IsStringInArray(sManager,Global.UserCanManageUserNamesArr))
						{
							return;
						}
					}
				}
				else if(Global.User.types == 5)
				{
					string sManager = obj.addUser;
					try
					{
						sManager = Global.GetCustomerById(obj.customerId.ToString()).managerUser;
					}
					catch
					{
						
					}
					if(sManager.ToLower().Trim()!=Global.UserName.ToLower())
					{
						return;
					}
				}
				else
				{
					//系统管理员
					if(Global.UserName.ToLower()!="admin")
					{
						return;
					}
				}
				
				ListViewItem item = new ListViewItem();
				lv.Items.Add(item);
				SetListViewItemValue(item,obj);
			}
		}

		/// <summary>
		/// Writes one customer into a row: the id as the first column, then twelve sub-items in a
		/// fixed column order, and the object in Tag.
		/// </summary>
		public void SetListViewItemValue(ListViewItem item,model.Customer obj)
		{
			if(item == null)
				return;
			if(obj != null)
			{
				// Clear old subitems first.
				item.SubItems.Clear();
				
				item.Text = obj.id.ToString();

				item.SubItems.Add(obj.name);
				item.SubItems.Add(obj.contacter);
				// Phone and mobile share one column; example: phone "123" and empty mobile give
				// "123 " trimmed to "123".
				item.SubItems.Add((obj.phone+" "+obj.mobile).Trim());
				item.SubItems.Add(obj.email);
				item.SubItems.Add(obj.fax);
				item.SubItems.Add(obj.exStringH);
				item.SubItems.Add(obj.exStringA);
				item.SubItems.Add(obj.exStringC);
				item.SubItems.Add(obj.exStringF);
				// The manager column shows the name Global.GetUserNameByName gives for the stored
				// manager name.
				item.SubItems.Add(Global.GetUserNameByName(obj.managerUser));
				item.SubItems.Add(Share.Get1String(obj.createDate,' '));
				item.SubItems.Add(obj.remark);
				// Tag holds the Customer that GetSelectedCustomerFromListView and
				// DeleteCustomerFromListView cast back.
				item.Tag = obj;
				item.StateImageIndex = 0;
				// State -1000 selects state image 1 in place of the default 0.
				if(obj.state == -1000)
					item.StateImageIndex = 1;
		
			}
		}

		/// <summary>
		/// Runs the full start-up sequence, then fills the invoice type box from its setting.
		/// </summary>
		private void frmUserManager_Load(object sender, System.EventArgs e)
		{
			AppLoad();
			// 加载发票类别
			Share.GetEdtSettingValue("发票类别",this.edtInVoiceType);
		}
	
		/// <summary>
		/// Start-up order matters: the user engine and user list come before Global.User is read,
		/// the managed-user list before customers are loaded, customers before the customer combo
		/// boxes, and languages before the language boxes.
		/// </summary>
		private void AppLoad()
		{
			this.pnlleftBottom.Height = 340;
			this.pnlleftBottom.Height = 260;
			this.pnlleftBottom.Height = 240;
			this.pnlleftBottom.Height = 210;
			Application.DoEvents();
			
			// The default date range for searches runs from two years ago to now.
			this.edtBeginTime.Value = DateTime.Now.AddYears(-2);
			this.edtEndTime.Value = DateTime.Now;

			// These tab pages are taken off their tab controls at start-up.
			this.tabControl2.TabPages.Remove(this.tabPageProMember);
			this.tabControl2.TabPages.Remove(this.tabPageProEvent);
			this.tabControl2.TabPages.Remove(this.tabPageProFeedBack);
			this.tabControl2.TabPages.Remove(this.tabPageProSummary);
			this.tabControlProFile.TabPages.Remove(this.tabPageProOtherFile);
			this.tabControlProFile.TabPages.Remove(this.tabPageProToCustomerFile);
			this.tabControlProFile.TabPages.Remove(this.tabPageProDoubleFile);
			this.tabControlCustomerFile.TabPages.Remove(this.tabPageCustomerFile);
			this.pnlProjectListBottom.Height = 120;
			this.tabControl1.SelectedTab = this.tabPageProject;
			this.tabControl2.SelectedTab = this.tabPageProBasic;
			this.tabControl1.SelectedTab = this.tabPageBasic;
			this.pnlDetail.Height = 360;
			this.pnlDetail.Height = 390;
			this.pnlDetail.Height = 300;
			// NowGroup starts at -20, which neither DoAddFinished nor Act_Add acts on.
			this.NowGroup = -20;
			this.pnlDetail.Height = this.Height -82;

			this.tabControl1.SelectedTab = this.tabPageProject;
			this.pnlProjectTop.Height = 107;
			this.pnlProjectTop.Height = 110;
			// 设置列表排序
			LV.ListViewItemSorter= new Sorter.ListViewColumnSorter();
			
			// The project list starts sorted on column 7 in descending order.
			Sorter.ListViewColumnSorter sort = new Sorter.ListViewColumnSorter(1);
			sort.Order = SortOrder.Descending;
			sort.SortColumn = 7;
			lvProjectList.ListViewItemSorter = sort;
			this.pnlProjectListBottom.Height = 150;
			// With the login check on, the user engine is started here; with it off, the user is
			// looked up by name and then by id below.
			if (!Global.IgnoreLoginCheck)
			{
				Global.InitUserEngine();
				Application.DoEvents();
			}
			LoadNavTree();
			Application.DoEvents();
			this.tvNav.ExpandAll();
			Application.DoEvents();
			Global.LoadConfig1();
			LoadAllUsers(true);
	
			if (Global.IgnoreLoginCheck)
			{
				// 根据用户名获取用户信息，方便开发和调试
				Global.User = Share.GetUserByName(Global.UserName);
				// Falls back to the id lookup when no user matches UserName.
				if(Global.User == null)
				{
					Global.User = Global.netUserEngine.GetUserById(Global.UserId);
				}					
			}

			// 如果是数据管理员则查询出当前用户可以管理的用户名字符串列表		
			if(Global.User.types == 4)
			{
			
				// For type 4 users, reads the setting "<user name>_CanManageUsers" and splits it
				// on commas into the array the visibility filters use.
				Global.UserCanManageUserNames = Global.netEngine.GetSettingValue(
					Global.User.name + "_CanManageUsers");
				Global.UserCanManageUserNamesArr = Global.UserCanManageUserNames.Split(',');
			}

			// Users of type 60 get tabControl3 disabled.
			if(Global.User.types == 60)
			{
				this.tabControl3.Enabled = false;
			}

			// A fresh load fills Global.Customers, which LoadCustomererToComboBox reuses further
			// down.
			LoadAllCustomers(false);
			Application.DoEvents();

			Application.DoEvents();
			Application.DoEvents();
		
			if (Global.IgnoreLoginCheck)
			{
				Global.InitNetEngine();
				Application.DoEvents();
			}
			
			// Remaining engines, configuration and languages load after the customer list;
			// Global.Languages is read only after GetAllLanguage.
			Global.AppVerType = Global.netEngine.GetAppVerType();
			Global.InitEngine2();
			Application.DoEvents();
			Global.LoadConfig2();
			Application.DoEvents();
            Global.GetAllLanguage();
            Application.DoEvents();
	
			// Projects are loaded only when project management is enabled.
			if(Global.IsEnableProjectManager)
			{
				Share.LoadAllProjects(true);
			}
			this.lblDay.Text=DateTime.Now.ToString("yyyy年MM月dd日");
			this.lblWeek.Text=Share.GetWeekString(DateTime.Today);
			this.lblNowUser.Text=Global.User.trueName;
		
			model.Language[] lans = Global.Languages;
			
			this.AddLanguagesToComboBox(lans,edtProSourceLanS,true);
			this.AddLanguagesToComboBox(lans,edtProTargetLanS,true);
			// The domain box always gets a blank first entry, with the domains added after it only
			// if there are any.
			this.edtProDomainS.Items.Clear();
			this.edtProDomainS.Items.Add("");
			if(Global.Domains.Length>0)
			{
				Share.AddDomainsToComboBox(Global.Domains,edtProDomainS,false);
			}
			LoadCustomererToComboBox(this.edtCustomerS);
			LoadCustomererToComboBox(this.edtRecordCName);
			LoadCustomererManagerToComboBox(this.edtManagerS);
			LoadCustomererManagerToComboBox(this.edtProCustomerManagerS);
			// The payment timer starts only once all data and combo boxes are ready, and the first
			// search runs last.
			this.timerCheckPayment.Enabled = true;
			Application.DoEvents();
			this.button3_Click(null,EventArgs.Empty);
			Application.DoEvents();
		}

		/// <summary>
		/// Lists users of types 3, 4 and 5 by true name, applying the same type 4 and type 5 limits
		/// as the customer rows.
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
			string sCondition = "(types=3) or (types=4) or (types=5)";
			model.User[] users = Global.netUserEngine.GetUserByCondition(sCondition);
			// With no matching users the box stays empty, with no blank entry.
			if(users.Length < 1)
				return;
			cbx.Items.Add("");

			for(int i = 0 ; i < users.Length;i ++)
			{
				if(Global.User.types == 4)
				{
				
					if(users[i].name.ToLower().Trim()!=Global.UserName.ToLower() && !Share.IsStringInArray(users[i].name,Global.UserCanManageUserNamesArr))
					{
						continue;
					}
				}
				else if(Global.User.types == 5)
				{
				
					if(users[i].name.ToLower()!=Global.UserName.ToLower())
					{
						continue;
					}
				}
				cbx.Items.Add(users[i].trueName);
			}
		}

		/// <summary>
		/// Lists customers as "id=name", for example "12=name", using the cached Global.Customers
		/// and fetching it again only when the cache is empty.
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
			// The leading blank entry is always added, even if no customer qualifies.
			cbx.Items.Add("");
			if(Global.Customers.Length<1)
			{
				Global.Customers = Global.netCustomerEngine.GetAllCustomer();
			}

	
			for(int i = 0 ; i < Global.Customers.Length;i ++)
			{
				if(Global.User.types == 4)
				{
				
					if(Global.Customers[i].managerUser.ToLower().Trim()!=Global.UserName.ToLower() && !Share.IsStringInArray(Global.Customers[i].managerUser,Global.UserCanManageUserNamesArr))
					{
						continue;
					}
				}
				else if(Global.User.types == 5)
				{
				
					if(Global.Customers[i].managerUser.ToLower()!=Global.UserName.ToLower())
					{
						continue;
					}
				}
				cbx.Items.Add(Global.Customers[i].id.ToString()+"="+Global.Customers[i].name);
			}

		}

		/// <summary>
		/// Puts a placeholder Language with id -1 and an empty name ahead of the list, so the box
		/// can show that no language is chosen.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,ComboBox cbx,bool bClear)
		{
			// A null argument or an empty language array leaves the box untouched, without
			// clearing it.
			if(lans == null ||cbx == null)
				return;
			if(lans.Length < 1)
				return;
			// DisplayMember "name" makes each Language show by its name field.
			cbx.DisplayMember = "name";
			if(bClear == true)
			{
				cbx.Items.Clear();
			}
			
			// 构造一个假的Language，其Id为-1，显示为空，解决用户为选择语种情况
		
			model.Language obj = new model.Language();
			obj.id = -1;
			obj.name = "";
			cbx.Items.Add(obj);
	
		
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// Selects the first item whose id equals lanId; if none matches, the current selection is
		/// left as it is.
		/// </summary>
		public void SelectLanguageItemByLanId(ComboBox cbx,int lanId)
		{
			if(cbx.Items.Count>0)
			{
				model.Language obj = null;
				for(int i = 0; i < cbx.Items.Count;i++)
				{
					try
					{
						obj = (model.Language)cbx.Items[i];
					}
					catch
					{
							
					}
					// The loop stops here only when no item so far has been a Language.
					if(obj == null)
						return;				

					if(obj.id == lanId)
					{
						cbx.SelectedIndex = i;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Returns the selected language's id, or -1 when nothing is selected, the box is empty or
		/// the placeholder is chosen.
		/// </summary>
		public int GetSelectLanId(ComboBox cbx)
		{
			int ret = -1;
			if(cbx.Items.Count>0)
			{
				model.Language obj = null;
				try
				{
					obj = (model.Language)cbx.SelectedItem;
				}
				catch
				{
							
				}

				if(obj != null)
				{
					ret = obj.id;

				}
			}
			return ret;
		}

		/// <summary>
		/// Rebuilds the navigation tree with three root sections; each node's Tag holds an integer
		/// code.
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

		
			// 发票处理
			TreeNode tn1 = new TreeNode();
			tn1.Text = "发票处理";
			tn1.Tag = -100;
			tn1.ImageIndex = 2;
			tn1.SelectedImageIndex = 2;
			this.tvNav.Nodes.Add(tn1);

			TreeNode t11 = new TreeNode();
			t11.Text = "发票申请处理";
			t11.Tag = -100;
			t11.ImageIndex = 1;
			t11.SelectedImageIndex = 1;
			tn1.Nodes.Add(t11);

			// 支付处理
			TreeNode tn2 = new TreeNode();
			tn2.Text = "译费支付处理";
			tn2.Tag = -200;
			tn2.ImageIndex = 3;
			tn2.SelectedImageIndex = 3;
			this.tvNav.Nodes.Add(tn2);


			TreeNode t21 = new TreeNode();
			t21.Text = "译费支付处理";
			t21.Tag = -200;
			t21.ImageIndex = 3;
			t21.SelectedImageIndex = 3;
			tn2.Nodes.Add(t21);

			// 财务管理	

			TreeNode tn3 = new TreeNode();
			tn3.Text = "财务管理";
			tn3.Tag = -1000;
			tn3.ImageIndex = 0;
			tn3.SelectedImageIndex = 0;
			this.tvNav.Nodes.Add(tn3);

			// Order filters use codes 10 and 11 for payment status and 100 and 101 for invoice
			// status; "all orders" uses -1.
			TreeNode t31 = new TreeNode();
			t31.Text = "未回款订单";
			t31.Tag = 10;
			t31.ImageIndex = 1;
			t31.SelectedImageIndex = 1;
			tn3.Nodes.Add(t31);

			TreeNode t32 = new TreeNode();
			t32.Text = "已回款订单";
			t32.Tag = 11;
			t32.ImageIndex = 1;
			t32.SelectedImageIndex = 1;
			tn3.Nodes.Add(t32);

			TreeNode t33 = new TreeNode();
			t33.Text = "未开票订单";
			t33.Tag = 100;
			t33.ImageIndex = 1;
			t33.SelectedImageIndex = 1;
			tn3.Nodes.Add(t33);

			TreeNode t34 = new TreeNode();
			t34.Text = "已开票订单";
			t34.Tag = 101;
			t34.ImageIndex = 1;
			t34.SelectedImageIndex = 1;
			tn3.Nodes.Add(t34);

		
			TreeNode t35 = new TreeNode();
			t35.Text = "全部订单";
			t35.Tag = -1;
			t35.ImageIndex = 1;
			t35.SelectedImageIndex = 1;
			tn3.Nodes.Add(t35);
		
	
		}

		/// <summary>
		/// Returns the User in the first selected row's Tag, or null when the list is empty or
		/// nothing is selected.
		/// </summary>
		public model.User GetSelectedUserFromListView(ListView lv)
		{
			model.User obj = null;
			if(lv.Items.Count<1)
				return obj;
			if(lv.SelectedItems.Count<1)
				return obj;
			
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.User)item.Tag;
			return obj;
		}

		/// <summary>
		/// Reads the selected customer from LV into obj and reports whether there was one,
		/// optionally warning the user.
		/// </summary>
		public bool CheckSelect(ref model.Customer obj, bool showMessage)
		{
			bool ret = false;
			obj = GetSelectedCustomerFromListView(this.LV);
			if(obj != null)
			{
				ret = true;
			}
			else
			{
				if(showMessage == true)
				{
					MessageBox.Show("请先选择一个客户！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			return ret;
		}

		/// <summary>
		/// Same check against the project list.
		/// </summary>
		public bool CheckSelectProject(ref model.Project obj, bool showMessage)
		{
			bool ret = false;
			obj = GetSelectedProjectFromListView(this.lvProjectList);
			if(obj != null)
			{
				ret = true;
			}
			else
			{
				if(showMessage == true)
				{
					MessageBox.Show("请先选择一个订单项目！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			return ret;
		}

		public model.Project GetSelectedProjectFromListView(ListView lv)
		{
			model.Project obj = null;
			if(lv.Items.Count<1)
				return obj;
			if(lv.SelectedItems.Count<1)
				return obj;
			
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.Project)item.Tag;
			return obj;
		}

		/// <summary>
		/// Casts the first selected row's Tag to Customer; null when nothing is selected.
		/// </summary>
		public model.Customer GetSelectedCustomerFromListView(ListView lv)
		{
			model.Customer obj = null;
			if(lv.Items.Count<1)
				return obj;
			if(lv.SelectedItems.Count<1)
				return obj;
			
			ListViewItem item = lv.SelectedItems[0];
			obj = (model.Customer)item.Tag;
			return obj;
		}

		/// <summary>
		/// Only tests the passed reference for null; unlike the customer overload it does not read
		/// any list.
		/// </summary>
		public bool CheckSelect(ref model.User user, bool showMessage)
		{
			bool ret = false;
			if(user != null)
			{
				ret = true;
			}
			else
			{
				if(showMessage == true)
				MessageBox.Show("请先选择一个用户！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			return ret;
		}

		/// <summary>
		/// Asks for confirmation, deletes through the engine and, on success, refreshes
		/// Global.Customers and removes the row from LV.
		/// </summary>
		public void DeleteCustomer(model.Customer obj)
		{
			// 询问是否删除
			string s = "删除操作将把客户从系统中彻底删除，是不可恢复的！\r\n确实要删除所选择客户吗？";
			if(MessageBox.Show(s,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) != DialogResult.OK)
				return;

			bool ret = Global.netCustomerEngine.DeleteCustomer(obj);
			if(!ret)
			{
				MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// A failed cache refresh is ignored and does not stop the row from being removed.
				try
				{
					Global.Customers = Global.netCustomerEngine.GetAllCustomer();
				}
				catch
				{
					
				}
				// 如果删除成功，则从ListView中删除该客户
				DeleteCustomerFromListView(obj,LV);
				FreshNum();

			}

		}

		/// <summary>
		/// After confirmation, marks the user disabled; the local state changes to -1000 only when
		/// the engine reports success.
		/// </summary>
		public void DisableUser(model.User user)
		{
			// 询问是否停用		
			if(MessageBox.Show("确实要将所选择用户停用吗？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) != DialogResult.OK)
				return;

			bool ret = Global.netUserEngine.DisableUser(user);
			if(!ret)
			{
				MessageBox.Show("停用失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				user.state = -1000;
			}

		}

		/// <summary>
		/// Re-enables without asking; the local state returns to 0 only on success.
		/// </summary>
		public void EnableUser(model.User user)
		{
			bool ret = Global.netUserEngine.EnableUser(user);
			if(!ret)
			{
				MessageBox.Show("启用失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				user.state = 0;
			}

		}

		/// <summary>
		/// Removes the first LV row whose Customer has the same id; rows with an empty Tag are
		/// skipped.
		/// </summary>
		public void DeleteCustomerFromListView(model.Customer obj,ListView lv)
		{
			if(obj != null)
			{
				model.Customer tempObj = null;
				for(int i = 0 ; i < lv.Items.Count;i ++)
				{
					tempObj = (model.Customer)lv.Items[i].Tag;
					if(tempObj == null)
						continue;
					if(obj.id == tempObj.id)
					{
						lv.Items[i].Remove();
						break;
					}
				}
			
			}
		}
		#region Caption事件
		private void LV_DoubleClick(object sender, System.EventArgs e)
		{
			Act_View();
		}
		#endregion 

		#region 具体操作方法
		/// <summary>
		/// Opens the add dialog, with DoAddFinished receiving the new customer; NowGroup -100 to
		/// -104 gives type 0 to 4, for example -102 gives 2, and other values leave the dialog's
		/// default type.
		/// </summary>
		private void Act_Add()
		{
			frmAddCustomer frmAdd = new frmAddCustomer();
			frmAdd.AddFinished += new frmAddCustomer.AddHandle(DoAddFinished);
			if(NowGroup == -100)
				frmAdd.TypesId = 0;
			else if(NowGroup == -101)
				frmAdd.TypesId = 1;
			else if(NowGroup == -102)
				frmAdd.TypesId = 2;
			else if(NowGroup == -103)
				frmAdd.TypesId = 3;
			else if(NowGroup == -104)
				frmAdd.TypesId = 4;
			
			if(frmAdd.ShowDialog() == DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// Opens the edit dialog for the selected customer; DoModifyFinished then refreshes its
		/// row.
		/// </summary>
		private void Act_Modify()
		{
			model.Customer obj = null;
			if(!CheckSelect(ref obj,true))
				return;

			frmModifyCustomer frmModify = new frmModifyCustomer();
			frmModify.ObjId = obj.id;
			frmModify.ModifyFinished += new frmModifyCustomer.ModifyHandle(DoModifyFinished);
			if(frmModify.ShowDialog() == DialogResult.OK)
			{
			}
		}

		private void Act_Delete()
		{
			model.Customer obj = null;
			if(!CheckSelect(ref obj,true))
				return;
			
			DeleteCustomer(obj);
		}

		private void Act_View()
		{
			model.Customer obj = null;
			if(!CheckSelect(ref obj,true))
				return;

			frmViewCustomer frmView = new frmViewCustomer();
			frmView.ObjId = obj.id;
			if(frmView.ShowDialog() == DialogResult.OK)
			{
				
			}
			
		}

		/// <summary>
		/// Checks the permission rules in order before opening the rights dialog: only admin may
		/// change admin or another type 1 user, and a non-admin may not change their own rights.
		/// </summary>
		private void Act_Right()
		{
			model.User obj = null;
			if(!CheckSelect(ref obj,true))
				return;
			if(obj.name.ToLower() == "admin" && Global.User.name.ToLower() != "admin")
			{
				MessageBox.Show("没有权限设置Admin用户权限！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(obj.types == 1 && Global.User.name.ToLower() != "admin")
			{
				if(obj.name != Global.User.name)
				{
					MessageBox.Show("没有权限设置其它管理员权限！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			if(obj.name == Global.User.name && Global.User.name.ToLower() != "admin" )
			{
				MessageBox.Show("不能设置自己权限！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 如果系统没有开放管理员创建和管理其它用户的权限，则检查该用户添加者ID，如果为当前用户添加或该用户
			// 为公共用户，则可以设置权限，否则不能
			if(!Global.IsManagerCanManageOtherUser)
			{
				if(Global.UserName.ToLower() != "admin")
				{
					if(obj.addUser != Global.UserId && !this.IsPuclicUser(obj.name))
					{
						string s = Global.GetUserNameAndTrueNameById(obj.addUser);
						if(s.Length <1)
							s = "未知";
						MessageBox.Show("没有权限设置该用户权限！该用户的管理者是："+s+"。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}
				}
			}
			frmRight frm = new frmRight();
			frm.UserId = obj.id;
			frm.UserName = obj.name;
			frm.UserTrueName = obj.trueName;
			frm.ShowDialog();
		}


		/// <summary>
		/// Creates a group through the dialog and, on OK, adds it as a root node tagged with the
		/// new group id and selects it.
		/// </summary>
		private void Act_NewGroup()
		{
			frmAddCustomerGroup frm = new frmAddCustomerGroup();
			frm.ManagerType = 0;
			frm.FGroup = new model.CustomerGroup();
			
			if(frm.ShowDialog() == DialogResult.OK)
			{
				TreeNode t = new TreeNode();
				t.Text = frm.FGroup.name;
				t.Tag  = frm.FGroup.id;
				t.ImageIndex = 3;
				t.SelectedImageIndex =  3;
				// The new group node is added as a root node of the navigation tree.
				this.tvNav.Nodes.Add(t);
				this.tvNav.SelectedNode = t;
			
			}
			
		}

		private void Act_PublicUser()
		{
			// 显示公共用户列表,只要调用一个专门的公共用户界面就可以了
			frmPublicUser frm = new frmPublicUser();
			frm.ShowDialog();
		}
		private void Act_OnlineUser()
		{
			// 显示在线用户列表,只要调用一个专门的在线用户界面就可以了
			frmOnlineUser frm = new frmOnlineUser();
			frm.ShowDialog();
		}

		/// <summary>
		/// Runs the disable checks: never admin, never oneself, other type 1 users only by admin,
		/// and the same added-by-or-public rule as Act_Right, before DisableUser asks for
		/// confirmation.
		/// </summary>
		private void Act_DisableUser()
		{
			model.User obj = null;
			if(!CheckSelect(ref obj,true))
				return;
			if(obj.name.ToLower() == "admin")
			{
				MessageBox.Show("不能停用Admin用户！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(obj.name == Global.User.name)
			{
				MessageBox.Show("不能停用自己！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			if(obj.types == 1 && Global.User.name.ToLower() != "admin")
			{
				if(obj.name != Global.User.name)
				{
					MessageBox.Show("没有权限停用其它管理员！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			// 如果系统没有开放管理员创建和管理其它用户的权限，则检查该用户添加者ID，如果为当前用户添加或该用户
			// 为公共用户，则可以修改，否则不能
			if(!Global.IsManagerCanManageOtherUser)
			{
				if(Global.UserName.ToLower() != "admin")
				{
					if(obj.addUser != Global.UserId && !this.IsPuclicUser(obj.name))
					{
						string s = Global.GetUserNameAndTrueNameById(obj.addUser);
						if(s.Length <1)
							s = "未知";
						MessageBox.Show("没有权限停用该用户！该用户的管理者是："+s+"。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}
				}
			}

			DisableUser(obj);
		}

		#endregion

	}
}
