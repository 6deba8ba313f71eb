/*
 * Handles the project manager form's list work: dialog-completion callbacks, toolbar dispatch,
 * loading users and projects into the shared list view LV, paging, and form start-up. Project
 * pages are fetched by a SQL-style condition string assembled from NowCondition, UserCondition and
 * ProjectCondition, with paging state kept in PageIndex, NowPageIndex, PageCount and
 * totalRecordCount. frmProjectManager_Load must run first: it sets the global user, the team id,
 * the list sorters and UserCondition, then loads page 1. Later group selections rebuild
 * NowCondition and restart at page 1, and every project row is built by SetListViewItemValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TransServer
{
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
        #region Do Event

        /// <summary>
        /// 新建项目后
        /// </summary>
        private void DoAddFinished(object sender, TransServer.frmAddProject.AddEventArgs e)
        {
            // The new project becomes NowProject and its row is added, then LV.Sort puts the row
            // where the current sorter says it belongs before it is focused.
            model.Project nowP = e.project;
            this.NowProject = e.project;
            this.AddProjectToListView(nowP, this.LV);
            this.LV.Sort();
            try
            {
                // A failure to focus the new row is ignored, so the add still completes.
                FoucusToNowProject(e.project.id);
            }
            catch { }
            // Pumping messages here lets the list repaint before the group lookup calls the
            // project engine.
            System.Windows.Forms.Application.DoEvents();
            // NowGroup above zero means a project group is selected. Only member-list groups
            // (conditionType not 1) get the new id appended. Condition groups (type 1) pick their
            // projects through their stored condition, as GetGroupProjectsCondition shows.
            if (this.NowGroup > 0)
            {
                model.ProjectGroup tempGroup = Global.netProEngine.GetProjectGroupById(this.NowGroup);
                if (tempGroup != null)
                {
                    if (tempGroup.conditionType != 1)
                    {
                        // Members is a comma-separated id list. For example, "3,7" plus new id 12
                        // becomes "3,7,12", and an empty list becomes "12".
                        // GetGroupProjectsCondition later turns this into "id in (3,7,12)".
                        if (tempGroup.members.Length > 0)
                            tempGroup.members = tempGroup.members + "," + nowP.id.ToString();
                        else
                            tempGroup.members = nowP.id.ToString();
                        try
                        {
                            // If saving the group fails, the error is swallowed: the project stays
                            // visible in LV but is not stored as a group member.
                            Global.netProEngine.ModifyProjectGroup(tempGroup);
                        }
                        catch { }
                    }
                }
            }
            System.Windows.Forms.Application.DoEvents();
            // Shows totalRecordCount when it is positive, otherwise the number of rows now in LV.
            this.FreshProjectsNum();

            tabControl1.SelectedTab = tabPageMember;
        }

        /// <summary>
        /// 修改项目后
        /// </summary>
        private void DoModifyFinished(object sender, TransServer.frmModifyProject.ModifyEventArgs e)
        {
            // Requires a selected row in LV. With nothing selected, SelectedItems[0] throws
            // ArgumentOutOfRangeException. The row is refilled in place from the edited project.
            ListViewItem lvitem = this.LV.SelectedItems[0];
            model.Project newP = e.project;
            this.SetListViewItemValue(lvitem, newP);
        }


        /// <summary>
        /// Same refresh as the handler above, for a different modify dialog's event arguments, so
        /// each dialog can be wired to a matching overload.
        /// </summary>
        private void DoModifyFinished(object sender, TransServer.frmModifyProject2.ModifyEventArgs e)
    {
        ListViewItem lvitem = this.LV.SelectedItems[0];
        model.Project newP = e.project;
        this.SetListViewItemValue(lvitem, newP);
    }

        /// <summary>
        /// Third overload with the same in-place row refresh, for the frmModifyProjectK dialog.
        /// </summary>
        private void DoModifyFinished(object sender, TransServer.frmModifyProjectK.ModifyEventArgs e)
        {
            ListViewItem lvitem = this.LV.SelectedItems[0];
            model.Project newP = e.project;
            this.SetListViewItemValue(lvitem, newP);
        }

        /// <summary>
        /// Writes the new mark into the selected lvMark row, passing that row's first two column
        /// texts along. A row must be selected.
        /// </summary>
        private void DoAddProMarkFinished(object sender, TransServer.frmAddMark.AddEventArgs e)
        {
            model.ProMark rec = e.proMark;
            ListViewItem lvitem = this.lvMark.SelectedItems[0];
            Act_SetProMark(ref lvitem, lvitem.Text, lvitem.SubItems[1].Text, rec);
        }

        /// <summary>
        /// After the selected task row is updated, the whole task list for the project is reloaded
        /// so other rows reflect the assignment.
        /// </summary>
        private void DoAddProTaskFinished(object sender, TransServer.frmAddTask.AddEventArgs e)
        {
            model.ProState rec = e.proState;
            ListViewItem lvitem = this.lvTask.SelectedItems[0];
            Act_SetProTask(ref lvitem, lvitem.Text, lvitem.SubItems[1].Text, rec);
            this.Act_ShowProTask(rec.projectId);
        }

        /// <summary>
        /// 快速指派
        /// </summary>
        private void DoAddProTaskKFinished(object sender, TransServer.frmAddTaskK.AddEventArgs e)
        {
            // Same flow as DoAddProTaskFinished, for the quick-assign dialog: update the selected
            // lvTask row, then reload the project's tasks.
            model.ProState rec = e.proState;
            ListViewItem lvitem = this.lvTask.SelectedItems[0];
            Act_SetProTask(ref lvitem, lvitem.Text, lvitem.SubItems[1].Text, rec);
            this.Act_ShowProTask(rec.projectId);
        }

        #endregion


        #region UCtrl Event

        /// <summary>
        /// Dispatches toolbar clicks by the button's Tag. A tag matching none of the branches does
        /// nothing.
        /// </summary>
        private void tBarMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button.Tag == "add")
            {
                Act_Add();
            }
            else if (e.Button.Tag == "modify")
            {
                Act_Modify();
            }
            else if (e.Button.Tag == "closepro")
            {
                Act_CloseProject();
            }
            else if (e.Button.Tag == "delete")
            {
                Act_Delete();
            }
            else if (e.Button.Tag == "viewproject")
            {
                Act_View();
            }
            else if (e.Button.Tag == "pageprev")
            {
                Act_PagePrev();
            }
            else if (e.Button.Tag == "pagenext")
            {
                Act_PageNext();
            }
            else if (e.Button.Tag == "prodatabase")
            {
                Act_ProDatabase();
            }
            else if (e.Button.Tag == "sendmail")
            {
                Act_ProSendMail();
            }
            else if (e.Button.Tag == "help")
            {
                Act_Help();
            }
            else if (e.Button.Tag == "about")
            {
                Act_About();
            }
            else if (e.Button.Tag == "newgroup")
            {
                Act_NewGroup();
            }
            else if (e.Button.Tag == "prostatic")
            {
                // The three popup menus (statistics, payment, workflow) open under their button,
                // at its left edge and 40 pixels down in form coordinates.
                Point p = new Point(this.btnProStatic.Rectangle.Left, 40);
                pmStatic.Show(this, p);
            }
            else if (e.Button.Tag == "tpayment")
            {
                Point p = new Point(this.btnTPayment.Rectangle.Left, 40);
                pmPayment.Show(this, p);
            }
            else if (e.Button.Tag == "workflow")
            {
                Point p = new Point(this.btnWorkFlow.Rectangle.Left, 40);
                pmWorkFlow.Show(this, p);
            }
            else if (e.Button.Tag == "usermanager")
            {
                this.Act_UserManager();
            }
            else if (e.Button.Tag == "dbmanager")
            {
                // Opens the database manager with an empty string and false as arguments.
                Act_DBManager("", false);
            }
            else if (e.Button.Tag == "promember")
            {
                // Each of these tags selects the outer tab first, then the inner tab. Errors from
                // tab switching are ignored.
                try
                {
                    this.tabControl1.SelectedTab = this.tabPageProDo;
                    this.tabControlProDo.SelectedTab = this.tabPageMember;
                }
                catch { }
            }
            else if (e.Button.Tag == "protask")
            {
                try
                {
                    this.tabControl1.SelectedTab = this.tabPageProDo;
                    this.tabControlProDo.SelectedTab = this.tabPageTask;
                }
                catch { }
            }
            else if (e.Button.Tag == "prostate")
            {
                try
                {
                    this.tabControl1.SelectedTab = this.tabPageProDo;
                    this.tabControlProDo.SelectedTab = this.tabPageState;
                }
                catch { }
            }
            else if (e.Button.Tag == "progetdoc")
            {
                try
                {
                    this.tabControl1.SelectedTab = this.tabPageFile;
                    this.tabControlProFile.SelectedTab = this.tabPageGetDoc;
                }
                catch { }
            }
            else if (e.Button.Tag == "bidweb")
            {
                try
                {
                    // A default address is used unless the SiteBidAddress config value is
                    // non-empty. Any failure, including in the config lookup, is ignored.
                    string url = "http://www.bidportal.example/bid";
                    string webAddress = Global.netSiteEngine.GetConfigValue("SiteBidAddress");
                    if (webAddress.Length > 0)
                        url = webAddress;
                    Share.OpenWeb(url);
                }
                catch { }
            }
            else if (e.Button.Tag == "exit")
            {
                Act_Close();
            }
        }
        

        #endregion

        /// <summary>
        /// Fetches users through GetAllUsers, which also caches them in Global.Users, then refills
        /// LV and shows the user count.
        /// </summary>
        public void LoadAllUsers(bool isFromCatch)
        {
            model.User[] users = GetAllUsers(isFromCatch);
            this.AddUsersToListView(users, this.LV);
            this.FreshUsersNum();
        }

        public void LoadAllProjects(bool isFromCatch)
        {
            model.Project[] projects = new model.Project[0];
            Share.SortPrejectsByDateDesc(ref projects );
            this.AddProjectsToListView(projects, this.LV);
            this.FreshProjectsNum();
        }

        public void LoadAllProjects(bool isFromCatch, bool addToListView)
        {
            model.Project[] projects = new model.Project[0];
            if (addToListView)
            {
                Share.SortPrejectsByDateDesc(ref projects);
                this.AddProjectsToListView(projects, this.LV);
                this.FreshProjectsNum();
            }
        }

        /// <summary>
        /// The flag picks one of the user engine's two fetch calls. Whichever is used, the result
        /// replaces Global.Users before it is returned.
        /// </summary>
        public model.User[] GetAllUsers(bool isFromCatch)
        {
            model.User[] users = new model.User[0];
            if (isFromCatch)
            {
                users = Global.netUserEngine.GetAllUser();
            }
            else
            {
                users = Global.netUserEngine.GetAllUserFromCatch();
            }
            Global.Users = users;
            return users;
        }

        /// <summary>
        /// The flag picks between the project engine's two fetch calls. The result replaces
        /// Global.Projects before it is returned.
        /// </summary>
        public model.Project[] GetAllProjects(bool isFromCatch)
        {
            model.Project[] pros = new model.Project[0];
            if (!isFromCatch)
            {
                pros = Global.netProEngine.GetAllProject();
            }
            else
            {
                pros = Global.netProEngine.GetAllProjectFromCatch();
            }
            Global.Projects = pros;
            return pros;
        }

        /// <summary>
        /// Loads the members of a user group into LV, through the same filtering as
        /// AddUsersToListView, and updates the count.
        /// </summary>
        public void LoadGroupUsers(int groupId)
        {
            model.User[] users = GetGroupUsers(groupId);
            this.AddUsersToListView(users, this.LV);
            this.FreshUsersNum();
        }

        /// <summary>
        /// Paged version of group loading. Instead of fetching the projects directly, it stores the
        /// group's condition and lets LoadPageProjects query page by page.
        /// </summary>
        public void LoadGroupProjects(int groupId)
        {
            //带分页版本
            this.NowCondition =this.GetGroupProjectsCondition(groupId);
            // An empty condition (unknown group, or a member group with no ids) becomes "(1=0)".
            // That matches no rows, so the page is empty rather than unfiltered.
            if (this.NowCondition.Length < 1) this.NowCondition = "(1=0)";
            // Example result: "id in (3,7) and (projectmanager = 'li') and " followed by
            // ProjectCondition, which keeps the user's visibility limits on group views.
            this.NowCondition = this.NowCondition + " and " + this.UserCondition + " and " + this.ProjectCondition;
            // A new group always restarts at page 1.
            this.LoadPageProjects(1);
        }

        /// <summary>
        /// The given condition is used as is: UserCondition and ProjectCondition are not appended
        /// here, unlike in LoadGroupProjects.
        /// </summary>
        public void LoadProjectsByCondotion(string condition)
        {
            this.NowCondition = condition;
            this.LoadPageProjects(1);
        }

        /// <summary>
        /// Returns an empty array when the group is not found or yields no condition, so callers
        /// never get null from this method.
        /// </summary>
        public model.User[] GetGroupUsers(int groupId)
        {
            model.User[] users = new model.User[0];
            model.UserGroup tempGroup = Global.netUserEngine.GetUserGroupById(groupId);
            if (tempGroup == null) return users;
            string tempCondition = "";
            // Type 1 groups carry their own filter text, which is used verbatim. Any other type is
            // treated as a comma-separated list of user names.
            if (tempGroup.conditionType == 1)
            {
                tempCondition = tempGroup.condition.Trim();
            }
            else
            {
                string tempUserNames = tempGroup.members.Trim();
                if (tempUserNames.Length > 0)
                {
                    // Single quotes are doubled first, then each comma becomes a quoted separator.
                    // For example, "tom,o'neil" gives "name in ('tom','o''neil')".
                    tempUserNames = "('" + tempUserNames.Replace("'", "''").Replace(",", "','") + "')";
                    tempCondition = string.Format("name in {0}", tempUserNames);
                }
            }
            // A condition of length 0 or 1 skips the query and returns the empty array.
            if (tempCondition.Length > 1)
            {
                users = Global.netUserEngine.GetUserByCondition(tempCondition);
            }
            return users;
        }

        /// <summary>
        /// Same group rules as GetGroupProjectsCondition, but runs the query itself and returns the
        /// projects without paging.
        /// </summary>
        public model.Project[] GetGroupProjects_old(int groupId)
        {
            model.Project[] pros = new model.Project[0];
            model.ProjectGroup tempGroup = Global.netProEngine.GetProjectGroupById(groupId);
            if (tempGroup == null) return pros;
            string tempCondition = "";
            if (tempGroup.conditionType == 1)
            {
                tempCondition = tempGroup.condition.Trim();
            }
            else
            {
                string tempProIDs = tempGroup.members.Trim();
                if (tempProIDs.Length > 0)
                {
                    // Ids are inserted unquoted, so "3,7" becomes "id in (3,7)". The member list
                    // is expected to hold only numbers and commas.
                    tempProIDs = "(" + tempProIDs + ")";
                    tempCondition = string.Format("id in {0}", tempProIDs);
                }
            }
            if (tempCondition.Length > 1)
            {
                pros = Global.netProEngine.GetProjectByCondition(tempCondition);
            }
            return pros;
        }

        /// <summary>
        /// Returns "" for an unknown group or an empty member list. LoadGroupProjects replaces that
        /// "" with a match-nothing condition.
        /// </summary>
        public string GetGroupProjectsCondition(int groupId)
        {
            model.ProjectGroup tempGroup = Global.netProEngine.GetProjectGroupById(groupId);
            if (tempGroup == null) return "";
            string tempCondition = "";
            if (tempGroup.conditionType == 1)
            {
                tempCondition = tempGroup.condition.Trim();
            }
            else
            {
                string tempProIDs = tempGroup.members.Trim();
                if (tempProIDs.Length > 0)
                {
                    tempProIDs = "(" + tempProIDs + ")";
                    tempCondition = string.Format("id in {0}", tempProIDs);
                }
            }
            return tempCondition;
        }

        /// <summary>
        /// Sets both page fields to the requested page. Share.GetPageProjectsByCondition then fills
        /// totalRecordCount, PageCount and NowPageIndex by ref, using PageSize, NowCondition and
        /// NowOrderBy.
        /// </summary>
        private void LoadPageProjects(int pageIndex)
        {
            this.PageIndex = pageIndex;
            this.NowPageIndex = pageIndex;
            model.Project[] pros = Share.GetPageProjectsByCondition(this.PageSize, pageIndex, this.NowCondition,
                ref this.totalRecordCount, ref this.PageCount, ref this.NowPageIndex,this.NowOrderBy );
            // PageIndex follows the page the query reports only when that value is above zero.
            // Otherwise it keeps the requested page.
            if (this.NowPageIndex > 0)
                this.PageIndex = this.NowPageIndex;
            this.AddProjectsToListView(pros, this.LV);
            // The status bar and the prev/next buttons are refreshed from the counters the query
            // just filled.
            this.CheckPageInfo(this.LV);
        }

        /// <summary>
        /// Zeroing every counter makes CheckPageInfo disable both page buttons and show zero
        /// totals.
        /// </summary>
        private void InitPageValue()
        {
            this.PageIndex = 0;
            this.NowPageIndex = 0;
            this.PageCount = 0;
            this.totalRecordCount = 0;
            this.CheckPageInfo(this.LV);
        }

        /// <summary>
        /// Enables page navigation from the counters. With PageCount 5: page 1 enables only next,
        /// page 5 enables only prev, and page 3 enables both. With PageCount 1, both stay disabled.
        /// </summary>
        private void CheckPageInfo(System.Windows.Forms.ListView lv)
        {
            this.sbMain.Panels[0].Text = string.Format("   共{0}个项目 当前 {1} 个", this.totalRecordCount, this.LV.Items.Count);
            btnPageNext.Enabled = false;
            btnPagePrev.Enabled = false;
            btnPageNext.Enabled = NowPageIndex < PageCount & PageCount > 1;//若当前页小于总页数且总页数大于1
            btnPagePrev.Enabled = NowPageIndex > 1 & PageCount > 1;//若当前页大于1且总页数大于1
            // The page label is kept hidden but its text is still updated. The status bar text set
            // below carries the same page numbers.
            lblPagesCount.Visible = false;
            lblPagesCount.Text = string.Format("共 {0} 页 当前第 {1} 页", PageCount, NowPageIndex);
            // This final text replaces the one set at the top of the method, adding the current
            // page and page count.
            this.sbMain.Panels[0].Text = string.Format(" 共 {0} 个项目 当前{1}个 第{2}/{3}页",
                this.totalRecordCount, this.LV.Items.Count, this.NowPageIndex, this.PageCount);
        }

        /// <summary>
        /// Clears LV first, so an empty array leaves an empty list. Unless managers may view other
        /// users, a non-admin (name compared case-insensitively) sees only the users whose addUser
        /// equals their own UserId.
        /// </summary>
        public void AddUsersToListView(model.User[] users, System.Windows.Forms.ListView lv)
        {
            lv.Items.Clear();
            if (users.Length < 1) return;
            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (!Global.IsManagerCanViewOtherUser)
                {
                    if (Global.UserName.ToLower() != "admin")
                    {
                        if (user.addUser != Global.UserId)
                        {
                            continue;
                        }
                    }
                }
                AddUserToListView(user, lv);
            }
        }

        /// <summary>
        /// Clears LV, refreshes the cached bid project ids, then adds each project the current user
        /// may see. The Bid column filled by SetListViewItemValue depends on that cache.
        /// </summary>
        public void AddProjectsToListView(model.Project[] projects, System.Windows.Forms.ListView lv)
        {
            lv.Items.Clear();
            int uIsGroup = Global.UserGroupId;
            // An empty array leaves LV cleared and skips the bid cache refresh.
            if (projects.Length < 1) return;

            //刷新口碑/网站项目列表
            try
            {
                // The distinct non-empty Reserved6 values are refetched only when their count
                // differs from the cached array length. If the count query fails, i stays 0, so a
                // refetch happens only when the cache is non-empty.
                int i = 0;
                try
                {
                    string s = Global.netSiteEngine.FindForString("count(distinct Reserved6) from Bid_Project", "Reserved6 <> ''");
                    i = int.Parse(s);
                }
                catch { }
                if (i != Global.WebBidProjectIds.Length)
                {
                    Global.WebBidProjectIds = Global.netSiteEngine.FindForStrings("distinct Reserved6 from Bid_Project", "Reserved6 <> ''");
                }
            }
            catch
            { }
            // The cast requires LV's sorter to be null or a ListViewColumnSorter. The sorter is
            // detached during the bulk add and restored in finally, even after an exception, so
            // later Sort calls use it again.
            Sorter.ListViewColumnSorter oldSorter = (Sorter.ListViewColumnSorter)lv.ListViewItemSorter;
            try
            {
                try
                {
                    lv.ListViewItemSorter = null;
                    model.Project pro = null;
                    for (int i = 0; i < projects.Length; i++)
                    {
                        pro = projects[i];
                        try
                        {
                        // Limits apply only when managers may not view others' projects and the
                        // user is not admin. A user then sees the projects they manage; beyond
                        // those, type 11 users also see projects whose exIntG equals their group
                        // id, and other types see nothing more.
                        if (!Global.IsManagerCanViewOtherProject)
                        {
                            if (Global.UserName.ToLower() != "admin")
                            {
                                if (pro.projectManager.ToLower() != Global.UserName.ToLower())
                                {
                                    if (Global.User.types != 11)
                                    {
                                        continue;
                                    }
                                    else
                                    {//字段复用。。借用Group放置 自动创建的订单 权限。
                                        if (pro.exIntG != uIsGroup)
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                        // Projects labelled with either of these two order types in exStringB are
                        // never listed, whatever the user's rights.
                        if (pro.exStringB == "询价订单" | pro.exStringB == "结算订单")
                        {
                            continue;
                        }
                        // The per-project try means one bad record is skipped instead of aborting
                        // the whole list.
                        AddProjectToListView(pro, lv);
                        }
                        catch { }
                    }
                }
                catch
                {
                }
            }
            finally
            {
                lv.ListViewItemSorter = oldSorter;
            }
        }

        /// <summary>
        /// Counts only the rows shown in LV, after permission filtering.
        /// </summary>
        public void FreshUsersNum()
        {
            this.sbMain.Panels[0].Text = string.Format("  共有{0}个用户", this.LV.Items.Count);
        }

        /// <summary>
        /// totalRecordCount covers all pages of the last paged query. When it is 0, for example
        /// before any paged load, the visible row count is shown instead.
        /// </summary>
        public void FreshProjectsNum()
        {
            if (this.totalRecordCount > 0)
            {
                this.sbMain.Panels[0].Text = string.Format("  共有{0}个项目", this.totalRecordCount);
            }
            else
            {
                this.sbMain.Panels[0].Text = string.Format("  共有{0}个项目", this.LV.Items.Count);
            }
        }

        /// <summary>
        /// Columns are name, true name, sex, type name, remark and state name. The User object is
        /// kept in Tag for later actions.
        /// </summary>
        public void AddUserToListView(model.User user, System.Windows.Forms.ListView lv)
        {
            if (user != null)
            {
                System.Windows.Forms.ListViewItem lvitem = new System.Windows.Forms.ListViewItem();
                lvitem.Text = user.name;
                lvitem.SubItems.Add(user.trueName);
                lvitem.SubItems.Add(user.sex);
                lvitem.SubItems.Add(Global.GetUserTypeName(user.types));
                lvitem.SubItems.Add(user.remark);
                lvitem.SubItems.Add(Global.GetUserStateName(user.state));
                // For the admin account with a blank remark, column 4 (remark) shows a fixed
                // super-administrator label.
                if (user.name.ToLower() == "admin")
                {
                    if (user.remark.Trim().Length < 1)
                    {
                        lvitem.SubItems[4].Text = "超级管理员";
                    }
                }
                lvitem.Tag = user;
                // State image 0 is the default. State -1000 switches the icon to image 1.
                lvitem.StateImageIndex = 0;
                if (user.state == -1000)
                    lvitem.StateImageIndex = 1;
                lv.Items.Add(lvitem);
            }
        }

        /// <summary>
        /// The row is added to lv before it is filled, so SetListViewItemValue works on an item
        /// that already belongs to the list.
        /// </summary>
        public void AddProjectToListView(model.Project project, System.Windows.Forms.ListView lv)
        {
            if (project != null)
            {
                System.Windows.Forms.ListViewItem lvitem = new System.Windows.Forms.ListViewItem();
                lv.Items.Add(lvitem);
                this.SetListViewItemValue(lvitem, project);
            }
        }

        /// <summary>
        /// Rebuilds every column of a row from the project. Add and modify handlers both use it, so
        /// one place sets the column order.
        /// </summary>
        public void SetListViewItemValue(System.Windows.Forms.ListViewItem item, model.Project obj)
        {
            if (item == null) return;
            if (obj != null)
            {
                item.SubItems.Clear();
                item.Text = obj.code;
                // The first column ends up showing the project id as text.
                item.Text = obj.id.ToString();
                item.SubItems.Add(obj.name);
                // These lines change the project object itself. Type "B" becomes the
                // written-translation label, and exIntF 2 forces the interpreting label. Because
                // Tag holds the same object, the change persists in memory.
                if (obj.exStringA == "B") obj.exStringA = "笔译";
                if (obj.exIntF == 2) obj.exStringA = "口译";
                item.SubItems.Add(obj.exStringA);
                // Interpreting projects (exIntF 2) show exStringJ where other projects show
                // "source --> target" language names. An empty column follows in both cases, so
                // later indexes line up.
                if (obj.exIntF == 2)
                {
                    item.SubItems.Add(obj.exStringJ);
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add(Global.GetLanguageNameById(obj.sourceLanguage) + " --> " + Global.GetLanguageNameById(obj.targetLanguage));
                    item.SubItems.Add("");
                }

                string strDate1 = "";
                string strDate2 = "";
                // A date that fails to parse leaves its column blank instead of stopping the row.
                // Valid dates are shown as yyyy-MM-dd.
                try
                {
                    strDate1 = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
                }
                catch { }
                try
                {
                    strDate2 = DateTime.Parse(obj.proEndDate).ToString("yyyy-MM-dd");
                }
                catch { }
                item.SubItems.Add(strDate1);
	            item.SubItems.Add(strDate2);
                item.SubItems.Add(obj.description);
                // The difficulty text feeds two columns. One is split from it at '|', and a star
                // rating is split from it at '='. A rating that does not parse as a number gives 0
                // stars.
                item.SubItems.Add(Share.Get1String(obj.difficulty, '|'));
                string tempStr = Share.Get2String(obj.difficulty, '=').Trim();
                int iStar = 0;
                try
                {
                    iStar = int.Parse(tempStr);
                }
                catch { }
                tempStr = Share.GetProStars(iStar);
                item.SubItems.Add(tempStr);
                // An unresolved customer manager shows the not-specified label, so the column is
                // never blank.
                string CM = Global.GetUserNameByName(obj.customerManager);
                if (CM.Length > 0)
                {
                    item.SubItems.Add(CM);
                }
                else
                    item.SubItems.Add("未指定");
                // When the customer id resolves to a name, the raw customer value is shown in
                // brackets. Otherwise the raw value is shown if longer than one character, else
                // the not-specified label. If the lookup throws, no column is added here.
                try
                {
                    string customerName = Global.GetCustomerNameById(obj.customer);
                    if (customerName.Length < 1)
                    {
                        if (obj.customer.Length > 1)
                        {
                            item.SubItems.Add(obj.customer);
                        }
                        else
                            item.SubItems.Add("未指定");
                    }
                    else
                    {
                        item.SubItems.Add("[" + obj.customer + "]");
                    }
                }
                catch
                {
                }
                string projectManager = "";
                try
                {
                    projectManager = Global.GetUserNameByName(obj.projectManager);
                }
                catch
                {
                }
                item.SubItems.Add(projectManager);
                item.SubItems.Add(Global.GetProjectStateName(obj));
                string dateTimeReceive = "";
                // exIntE 1 fills "yes" plus a receive date. The date is the part of exDateE before
                // the first space, shown only when createDate and exDateE differ in their part
                // before ':'.
                if (obj.exIntE == 1)
                {
                    item.SubItems.Add("是");
                    dateTimeReceive="";
                    try
                    {
                        if (Share.Get1String(obj.createDate,':')!=Share.Get1String(obj.exDateE,':'))
                        {
                            dateTimeReceive=Share.Get1String(obj.exDateE,' ');
                        }
                    }
                    catch{}
                    item.SubItems.Add(dateTimeReceive);
                }
                else
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                }
                // Shows "has" when the id appears in Global.WebBidProjectIds, which
                // AddProjectsToListView refreshes before the rows are built.
                if (Share.IsStringInArray(obj.id.ToString(), Global.WebBidProjectIds))
                {
                    item.SubItems.Add("  有");
                }
                else
                {
                    item.SubItems.Add("无  ");
                }
                // Icons: 0 by default, 1 for state -1000, 2 for state 100.
                item.Tag = obj;
                item.StateImageIndex = 0;
                if (obj.state == -1000)
                    item.StateImageIndex = 1;
                if (obj.state == 100)
                    item.StateImageIndex = 2;
            }
        }

        /// <summary>
        /// The start-up order matters: engines and user first, then the team id, edition-specific
        /// UI, sorters, config and nav tree, then UserCondition, and only then the first project
        /// page.
        /// </summary>
        private void frmProjectManager_Load(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            bool bIsOpenMSOMenu = false;
            // The bid toolbar button and its separator are shown only when bidding is enabled.
            if (!Global.IsEnableBid)
            {
                btnBidWeb.Visible = false;
                sp7.Visible = false;
            }
            else
            {
                btnBidWeb.Visible = true;
                sp7.Visible = true;
            }
            // When the login check is skipped, the engines are started here in order 0, 1, 2, then
            // the user is loaded by UserId and config is read. DoEvents between steps keeps the
            // window responsive.
            if (Global.IgnoreLoginCheck)
            {
                System.Windows.Forms.Application.DoEvents();
                Global.InitEngine0();
                System.Windows.Forms.Application.DoEvents();
                Global.InitEngine1();
                System.Windows.Forms.Application.DoEvents();
                Global.InitEngine2();
                System.Windows.Forms.Application.DoEvents();
                Global.User = Global.netUserEngine.GetUserById(Global.UserId);
                if (Global.User != null)
                {
                    Global.UserName = Global.User.name;
                }
                System.Windows.Forms.Application.DoEvents();
                Global.LoadConfig();
                System.Windows.Forms.Application.DoEvents();
            }
            // From here on, Global.User must be set. Type 11 users are matched to the team whose
            // exString equals their lower-cased name, and others by membership in a team's comma
            // list, e.g. "ann,tom" matches "tom". The first match wins, and no match gives group
            // id 0.
            int userTeamId = -1;
            string tempQueryName = Global.UserName.ToLower();
            string tempUserTeam = "";
            model.UserGroup[] teams = Global.netUserEngine.GetAllUserGroup();
            for (int j = 0; j < teams.Length; j++)
            {
                if (Global.User.types == 11)
                {
                    tempUserTeam = teams[j].exString.ToLower();
                    if (tempUserTeam.ToLower().Trim() == tempQueryName.Trim().ToLower())
                    {
                        userTeamId = teams[j].id;
                        break;
                    }
                }
                else
                {               
                    string[] members = teams[j].members.Split(',');
                    try
                    {
                        if (Share.IsStringInArray(tempQueryName, members))
                        {
                            userTeamId = teams[j].id;
                            break;
                        }
                    }
                    catch { }
                }
            }
            Global.UserGroupId = userTeamId >= 0 ? userTeamId : 0;
            // The ST2 edition hides customer, message and user-management entries and disables
            // project add, delete and modify menus. The modify button is re-enabled and relabelled
            // only for type 11 users or admin.
            if (Global.VerCode == "ST2")
            {
                mmiAddCustomer.Visible = false;
                smmiAddCustomer.Visible = false;
                mmiCustomerManager.Visible = false;
                mmiMessage.Visible = false;
                btnAddUser.Visible = false;
                btnUserManager.Visible = false;
                btnOnlineUser.Visible = false;
                btnUserMnager.Visible = false;
                btnAdd.Enabled = true;
                miAdd.Enabled = false;
                mmiAddProject.Enabled = false;
                miDelete.Enabled = false;
                mmiDelectProject.Enabled = false;
                btnModify.Enabled = false;
                miModify.Enabled = false;
                miModify.Enabled = false;
                mmiModifyProject.Enabled = false;
                if(Global.User.types==11 | Global.UserName.ToLower()=="admin" )
                {
                    btnModify.Enabled = true;
                    btnModify.Text = "设置项目经理";
                }
                tabControlProFile.TabPages.Remove(tabPageProToCustomerFile);
                tabControlProFile.TabPages.Remove(tabPageProDoubleFile);
                tabControlProFile.TabPages.Remove(tabPageProContractFile);
                tabControlProFile.TabPages.Remove(tabPageProOtherFile);        
                // Detaching a tab page and giving it back its parent appends it at the end. This
                // reorders the file tabs to source, get-doc, target, and the work tabs to task,
                // state, database. The member tab stays detached.
                tabPageProTargetFile.Parent = null;
                tabPageGetDoc.Parent = tabControlProFile;
                tabPageProTargetFile.Parent = tabControlProFile;

                    tabPageMember.Parent = null;
                    tabPageTask.Parent = null;
                    tabPageDatabase.Parent = null;
                    tabPageState.Parent = null;
                    tabPageTask.Parent = tabControlProDo;
                    tabPageState.Parent = tabControlProDo;
                    tabPageDatabase.Parent = tabControlProDo;
            }

            try
            {
                // Failures while starting the office-style menus are ignored, and loading
                // continues.
                this.officeMenus1.Start(this);
            }
            catch
            {
            }

            // The detail panel is 300 pixels tall, or 375 on primary screens taller than 850
            // pixels.
            pnlDetail.Height = 300;
            if (Screen.PrimaryScreen.Bounds.Height > 850)
            {
                pnlDetail.Height = 375;
            }
            // With the flag left false, the classic main menu is detached from the form.
            if (!bIsOpenMSOMenu)
            {
                this.Menu = null;
            }
            else
            {
                this.Menu = this.mainMenu1;
            }
            tabControlOther.TabPages.Add(tabPageEvent);
            tabControlOther.TabPages.Add(tabPageSummary);
            // The bid tab is removed when bidding is disabled, matching the hidden toolbar button.
            if (!Global.IsEnableBid)
            {
                tabControl1.TabPages.Remove(tabPageBid);
            }
            //改名
            if (Global.VerCode == "JY")
            {
                this.Text = "恒远多语CAT项目管理平台";
            }
            if (Global.VerCode == "SCHOOL")
            {
                this.Text = "CAT教学考评系统";
            }
            this.NowTabPage = "basic";
            this.tabControl1.SelectedTab = tabPageBasic;
            this.pnlleftBottom.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            this.pnlleftBottom.Visible = true;
            this.pnlleftBottom.Height = 200;
            this.tabControlProFile.TabPages.Remove(tabPageProNoTypeFile);
            this.tabControlProFile.SelectedTab = this.tabPageProSourceFile;
            this.lblDay.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            this.lblWeek.Text = Share.GetWeekString(DateTime.Today);
            this.lblNowUser.Text = Global.User.trueName;
            // Sorts LV by column 7, descending. It is installed before any project load, because
            // AddProjectsToListView casts and restores this sorter.
            Sorter.ListViewColumnSorter lvcs=new Sorter.ListViewColumnSorter(0);
            lvcs.SortColumn = 7;
            lvcs.Order = System.Windows.Forms.SortOrder.Descending;
            this.LV.ListViewItemSorter = lvcs;
            this.lvState.ListViewItemSorter = new Sorter.ListViewColumnSorter();
            System.Windows.Forms.Application.DoEvents();
            // The second config stage and the nav tree load before the engine-2 re-init and the
            // third config stage. All of them finish before the first project query.
            Global.LoadConfig1();
            LoadNavTree();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();

            Global.InitEngine2();
            System.Windows.Forms.Application.DoEvents();
            Global.LoadConfig2();
            System.Windows.Forms.Application.DoEvents();

            System.Windows.Forms.Application.DoEvents();

            //修改查询条件
            this.UserCondition = "(1 = 1)";
            // UserCondition starts unrestricted. For a non-admin without view-others rights,
            // non-type-11 users are limited to their own projects, with quotes doubled. ST2 adds
            // their group. For example, user li in group 3 gives "(projectmanager = 'li') and
            // (exIntG = 3)".
            if (!Global.IsManagerCanViewOtherProject)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    if (Global.User.types != 11)
                    {
                        this.UserCondition = string.Format("(projectmanager = '{0}')", Global.UserName.Replace("'", "''"));
                    }
                    if (Global.VerCode == "ST2")
                    {
                        //翻译部门
                        this.UserCondition = this.UserCondition + " and " + string.Format("(exIntG = {0})", Global.UserGroupId);
                    }
                }
            }
            // Non-admin users start on projects with empty members and state 0, and admin starts
            // on all projects. Either way, the user and project limits are ANDed on before page 1
            // loads.
            NowCondition = "(members = '' and state = 0)";
            if (Global.UserName.ToLower() == "admin")
            {
                NowCondition ="(1=1)";
            }
            this.NowCondition = this.NowCondition + " and " + this.UserCondition + " and " + this.ProjectCondition;
            this.LoadPageProjects(1);

            System.Windows.Forms.Application.DoEvents();
            //加载客户列表
            this.LoadCustomererToComboBox(this.edtCustomerS);
        }

        /// <summary>
        /// Starts with a blank entry so no customer can be chosen. Customers are fetched only when
        /// Global.Customers is empty and are cached there afterwards. Each entry reads "id=name",
        /// e.g. "12=Foo".
        /// </summary>
        private void LoadCustomererToComboBox(ComboBox cbx)
        {
            try
            {
                cbx.Items.Clear();
            }
            catch { }
            cbx.Items.Add("");
            if (Global.Customers.Length < 1)
            {
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            }
            for (int i = 0; i < Global.Customers.Length; i++)
            {
                cbx.Items.Add(Global.Customers[i].id.ToString() + "=" + Global.Customers[i].name);
            }
        }

    }
}
