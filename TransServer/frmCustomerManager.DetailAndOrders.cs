/*
 * Drives the customer manager's navigation tree, customer detail tabs and order (project) list.
 * Selecting a tree node sets NowGroup and then does one of three things: fills the customer list
 * LV from a query, switches the customer detail tab, or loads a group's customers. Selecting a
 * customer refreshes NowCustomer, and selecting an order refreshes NowProject; in both cases only
 * the tab currently visible is filled, and changing tabs fills the new one. Each order action
 * first gets the selected project through CheckSelect, then calls the remote project engine, then
 * rewrites the selected list row in place with SetListViewItemValue. Each file tab maps to a label
 * that becomes part of a files\project\{id}\{label} or files\customer\{id}\{label} path, and the
 * tab lists the documents stored at exactly that path.
 */
using System;
using System.Windows.Forms;

namespace TransServer
{
    public partial class frmCustomerManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// A node tag is either an int or something else, such as a string. Non-negative ints are
        /// group ids, and the negative ints are fixed entries handled by the chain below. groupId
        /// starts at -10000 so that a node whose tag isn't an int reaches the final else with
        /// isGroup false and changes nothing.
        /// </summary>
        private void tvNav_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // An empty tree can raise this event during rebuilding, so there is nothing to load.
            if (tvNav.Nodes.Count < 1) return;
            TreeNode node = tvNav.SelectedNode;
            int groupId = -10000;
            string tagText = "";
            bool isGroup = false;
            if (node != null)
            {
                try
                {
                    // Unboxing a non-int tag throws, and the catch keeps groupId at -10000 instead
                    // of failing the selection.
                    groupId = (int)node.Tag;
                }
                catch
                {
                    tagText = (string)node.Tag;
                }
                isGroup = (groupId >= 0);
            }
            else
            {
                return;
            }
            // NowGroup is stored before any branch runs so that spmiRefreshUserGroup_Click can
            // reselect the same entry after the tree is rebuilt.
            NowGroup = groupId;
            string condition = "1=1";
            int count;
            // The -1 entry compares the server's row count with the cached Global.Customers array.
            // For example, a cache of 120 against a count of 121 triggers a full reload, while 120
            // against 120 just redraws the cache without fetching rows.
            if (groupId == -1)
            {
                condition = "1=1";
                count = Global.netCustomerEngine.GetCustomerCountByCondition(condition);
                if (!(Global.Customers.Length == count))
                {
                    LoadAllCustomers(false);
                }
                else
                {
                    AddObjsToListView(Global.Customers, LV);
                    FreshNum();
                }
            }
            else if (NowGroup == -10)
            {
                // Each apostrophe is doubled so the name stays one quoted literal, e.g. O'Hara
                // becomes 'O''Hara'. A null user name becomes an empty string instead of throwing.
                condition = string.Format("managerUser='{0}'", (Global.UserName ?? "").Replace("'", "''"));
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -100)
            {
                // The entries -100 to -104 map in order to types 0 to 4. For example, -102 builds
                // the condition "types=2".
                condition = "types=0";
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -101)
            {
                condition = "types=1";
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -102)
            {
                condition = "types=2";
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -103)
            {
                condition = "types=3";
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -104)
            {
                condition = "types=4";
                LoadCustomersByCondition(condition);
            }
            else if (NowGroup == -1001)
            {
                // The entries -1001 to -1004 only switch the detail tab.
                // tabControl1_SelectedIndexChanged then clears the fields and fills the new tab
                // for NowCustomer.
                tabControl1.SelectedTab = tabPageBasic;
            }
            else if (NowGroup == -1002)
            {
                tabControl1.SelectedTab = tabPageProject;
            }
            else if (NowGroup == -1003)
            {
                tabControl1.SelectedTab = tabPageFile;
            }
            else if (NowGroup == -1004)
            {
                tabControl1.SelectedTab = tabPageFeedback;
            }
            else if (NowGroup == -2001)
            {
                // Same statistics action as the pmiWorkStatic_Click menu item.
                Act_StaticCustomerWork2();
            }
            else
            {
                // A negative value not matched above, including the -10000 default, leaves the
                // list as it was.
                if (isGroup)
                {
                    LoadGroupCustomers(groupId);
                }
            }
        }
        /// <summary>
        /// The condition is a raw filter passed to the customer engine, so callers must quote any
        /// literal values themselves. An empty condition returns without touching the list. The
        /// result is kept in Global.TempCustomers and drawn into LV, then FreshNum updates the
        /// count.
        /// </summary>
        public void LoadCustomersByCondition(string condition)
        {
            if (condition.Length < 1) return;
            model.Customer[] customers = Global.netCustomerEngine.GetCustomerByCondition(condition);
            Global.TempCustomers = customers;
            AddObjsToListView(customers, LV);
            FreshNum();
        }
        private void LV_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }
        private void LV_DoubleClick_1(object sender, System.EventArgs e)
        {
            Act_Modify();
        }
        private void pmiWorkStatic_Click(object sender, System.EventArgs e)
        {
            Act_StaticCustomerWork2();
        }
        private void pmiMarkStatic_Click(object sender, System.EventArgs e)
        {
            Act_MarkStatic();
        }
        /// <summary>
        /// Refreshes NowCustomer from the current row. When that check fails the detail fields are
        /// cleared, otherwise only the visible tab is loaded.
        /// </summary>
        private void LV_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            if (!CheckSelect(ref NowCustomer, false))
            {
                Act_InitCustomerDetail();
            }
            else
            {
                Act_ShowCustomerDetail();
            }
        }
        /// <summary>
        /// Only the selected tab is queried, which keeps a selection change to a single server
        /// call. Any exception, such as a null NowCustomer, is swallowed and leaves the fields as
        /// they were.
        /// </summary>
        private void Act_ShowCustomerDetail()
        {
            try
            {
                if (object.Equals(tabControl1.SelectedTab, tabPageBasic))
                {
                    Act_ShowBasic(NowCustomer.id);
                }
                if (object.Equals(tabControl1.SelectedTab, tabPageProject))
                {
                    Act_ShowCustomerProject(NowCustomer.id);
                }
                if (object.Equals(tabControl1.SelectedTab, tabPageFile))
                {
                    Act_ShowCustomerFile(NowCustomer.id);
                }
                if (object.Equals(tabControl1.SelectedTab, tabPageFeedback))
                {
                    Act_ShowCustomerFeedback(NowCustomer.id);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears only the basic text fields and the feedback list. The project and file lists keep
        /// their rows until they are next filled.
        /// </summary>
        private void Act_InitCustomerDetail()
        {
            try
            {
                edtName.Text = "";
                edtId.Text = "";
                edtAddress.Text = "";
                edtContacter.Text = "";
                edtContacterTitle.Text = "";
                edtEMail.Text = "";
                edtFax.Text = "";
                edtInfo.Text = "";
                edtMobile.Text = "";
                edtPhone.Text = "";
                edtRemark.Text = "";
                edtShortName.Text = "";
                edtWeb.Text = "";
                edtZip.Text = "";
                lvProFeedbackList.Items.Clear();
            }
            catch
            {
            }
        }
        /// <summary>
        /// When id matches NowCustomer, the object already held is reused and no server call is
        /// made; otherwise the customer is fetched by id.
        /// </summary>
        private void Act_ShowBasic(int id)
        {
            model.Customer customer = NowCustomer;
            if (!(id == customer.id))
            {
                customer = Global.netCustomerEngine.GetCustomerById(id);
            }
            edtName.Text = customer.name;
            edtId.Text = customer.id.ToString();
            edtAddress.Text = customer.address;
            edtContacter.Text = customer.contacter;
            edtContacterTitle.Text = customer.contacterTitle;
            edtEMail.Text = customer.email;
            edtFax.Text = customer.fax;
            edtInfo.Text = customer.exInfo;
            edtMobile.Text = customer.mobile;
            edtPhone.Text = customer.phone;
            edtRemark.Text = customer.remark;
            edtShortName.Text = customer.shortName;
            edtWeb.Text = customer.web;
            edtZip.Text = customer.zip;
            // An area or type value outside the combo's item range throws on SelectedIndex. Each
            // assignment is wrapped separately so that one bad value doesn't stop the other from
            // being set.
            try
            {
                cbxArea.SelectedIndex = customer.area;
            }
            catch
            {
            }
            try
            {
                cbxTypes.SelectedIndex = customer.types;
            }
            catch
            {
            }
        }
        private void Act_ShowCustomerProject(int id)
        {
            model.Customer customer = NowCustomer;
            if (!(id == customer.id))
            {
                customer = Global.netCustomerEngine.GetCustomerById(id);
            }
            model.Project[] projects = new model.Project[0];
            // The id is written as a quoted value, e.g. customer 42 gives customer ='42'.
            string condition = string.Format("customer ='{0}'", customer.id);
            projects = Global.netProEngine.GetProjectByCondition(condition);
            try
            {
                AddProjectsToListView(projects, lvProjectList);
            }
            catch
            {
            }
        }
        public void AddProjectsToListView(model.Project[] projects, ListView lv)
        {
            // Clearing first means an empty result leaves an empty list, not the previous
            // customer's orders.
            lv.Items.Clear();
            if (projects.Length < 1) return;
            model.Project project = null;
            for (int i = 0; i < projects.Length; i++)
            {
                project = projects[i];
                AddProjectToListView(project, lv);
            }
        }
        public void AddProjectToListView(model.Project project, ListView lv)
        {
            if (!object.Equals(project, null))
            {
                // The item is added to the list before its columns are filled, and null projects
                // are skipped.
                ListViewItem item = new ListViewItem();
                lv.Items.Add(item);
                SetListViewItemValue(item, project);
            }
        }
        /// <summary>
        /// Rewrites one row in place. Columns, in order: id, name, "source--&gt;target" language
        /// names, description, creation date, price and state name. Clearing the subitems first
        /// lets the same method update an existing row without appending extra columns.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, model.Project obj)
        {
            if (item == null) return;
            if (!object.Equals(obj, null))
            {
                item.SubItems.Clear();
                item.Text = obj.id.ToString();
                item.SubItems.Add(obj.name);
                item.SubItems.Add(Global.GetLanguageNameById(obj.sourceLanguage) + "-->" + Global.GetLanguageNameById(obj.targetLanguage));
                item.SubItems.Add(obj.description);
                string createDate = "";
                try
                {
                    // Only the date part is kept; a value that fails to parse leaves the column
                    // empty.
                    createDate = DateTime.Parse(obj.createDate).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
                item.SubItems.Add(createDate);
                // The price is fixed to two decimals, e.g. 1234.5 shows as 1234.50.
                item.SubItems.Add(obj.totalPrice.ToString("f2"));
                try
                {
                    // Tag carries the project object, which DeleteProjectFromListView and
                    // FoucusToNowProject read back. Icon 1 marks state -1000, which DisableProject
                    // writes; icon 2 marks state 100, which CloseProject writes; any other state
                    // gets icon 0. If the state name lookup throws, Tag and the icon are not set
                    // for this row.
                    item.SubItems.Add(Global.GetProjectStateName(obj.state));
                    item.Tag = obj;
                    item.StateImageIndex = 0;
                    if (obj.state == -1000)
                        item.StateImageIndex = 1;
                    if (obj.state == 100)
                        item.StateImageIndex = 2;
                }
                catch
                {
                }
            }
        }
        private void miRefresh_Click(object sender, System.EventArgs e)
        {
            Act_RefreshCustomer();
        }
        /// <summary>
        /// The tree is rebuilt and expanded, with DoEvents letting the form repaint between steps.
        /// The previous NowGroup is then reselected, and that selection is what reloads the
        /// customer list through tvNav_AfterSelect.
        /// </summary>
        private void spmiRefreshUserGroup_Click(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            LoadNavTree();
            Application.DoEvents();
            tvNav.ExpandAll();
            Application.DoEvents();
            FoucusToNowGroup(NowGroup);
        }
        public void FoucusToNowGroup(int nowGroup)
        {
            SelectTreeNodeByTag(nowGroup);
        }
        /// <summary>
        /// A negative tag always selects the root's first child, so a fixed entry such as -102 is
        /// not restored itself. A non-negative tag is looked up among the children of the root's
        /// second child by comparing int tags. If nothing is selected by then, the root's first
        /// child is selected as a fallback.
        /// </summary>
        public void SelectTreeNodeByTag(int tag)
        {
            if (tag < 0)
            {
                try
                {
                    tvNav.SelectedNode = tvNav.Nodes[0].Nodes[0];
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    TreeNode node = null;
                    for (int i = 0; i < tvNav.Nodes[0].Nodes[1].Nodes.Count; i++)
                    {
                        node = tvNav.Nodes[0].Nodes[1].Nodes[i];
                        // A child tag that is not an int throws here, and the catch below ends the
                        // search.
                        int nodeTag = (int)node.Tag;
                        if (nodeTag == tag)
                        {
                            tvNav.SelectedNode = node;
                            break;
                        }
                    }
                    if (tvNav.SelectedNode == null)
                    {
                        tvNav.SelectedNode = tvNav.Nodes[0].Nodes[0];
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// One-shot start-up: the timer is disabled before AppLoad so the tick runs only once. A
        /// load error is shown in a message box and not raised, and finally restores the cursor
        /// either way.
        /// </summary>
        private void timerInit_Tick(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            timerInit.Enabled = false;
            try
            {
                try
                {
                    AppLoad();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                timerInit.Enabled = false;
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnNewCustomer_Click(object sender, System.EventArgs e)
        {
            Act_Add();
        }
        private void btnModifyCustomer_Click(object sender, System.EventArgs e)
        {
            Act_Modify();
        }
        private void pnlBasic_Click(object sender, System.EventArgs e)
        {
            // Moves the focus to the id box with the caret at the start, so clicking the panel's
            // background gives keyboard focus to a field.
            edtId.Focus();
            edtId.Select(0, 0);
        }
        private void chbxOnlyMy_CheckedChanged(object sender, System.EventArgs e)
        {
            // Toggling the checkbox rebuilds the tree through the same path as the refresh menu
            // item, and the current group is then reselected.
            spmiRefreshUserGroup_Click(null, EventArgs.Empty);
        }
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Act_ShowProjectDetail();
        }
        private void pnlBasic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing first keeps values from the previous tab from showing when the new tab's
            // load fails.
            Act_InitCustomerDetail();
            Act_ShowCustomerDetail();
        }
        private void btnProAdd_Click(object sender, System.EventArgs e)
        {
            Act_AddProject();
        }
        private void btnProModify_Click(object sender, System.EventArgs e)
        {
            Act_ModifyProject();
        }
        private void btnProView_Click(object sender, System.EventArgs e)
        {
            Act_ViewProject();
        }
        private void btnProDelete_Click(object sender, System.EventArgs e)
        {
            Act_DeleteProject();
        }
        private void btnProRefresh_Click(object sender, System.EventArgs e)
        {
            Act_RefreshProject();
        }
        /// <summary>
        /// The new project's row is appended and then selected. Selecting it normally raises
        /// lvProjectList_SelectedIndexChanged, which loads its details. If its id isn't found, the
        /// first row is selected instead.
        /// </summary>
        private void DoAddFinished(object sender, frmAddProject.AddEventArgs e)
        {
            model.Project project = e.project;
            AddProjectToListView(project, lvProjectList);
            try
            {
                FoucusToNowProject(e.project.id);
            }
            catch
            {
            }
            Application.DoEvents();
        }
        private void DoModifyFinished(object sender, frmModifyProject.ModifyEventArgs e)
        {
            // Requires a selected row. The modal dialog keeps the selection unchanged, so this is
            // the row whose id Act_ModifyProject passed in.
            ListViewItem item = lvProjectList.SelectedItems[0];
            model.Project project = e.project;
            SetListViewItemValue(item, project);
        }
        /// <summary>
        /// Returns true exactly when obj is non-null afterwards. Because obj is passed by ref, a
        /// lookup that throws leaves obj holding the value the caller passed in. With showMessage
        /// false, no prompt is shown, which suits selection-change handlers.
        /// </summary>
        public bool CheckSelect(ref model.Project obj, bool showMessage)
        {
            bool selected = false;
            try
            {
                obj = GetSelectedProjectFromListView(lvProjectList);
            }
            catch
            {
            }
            if (!object.Equals(obj, null))
            {
                selected = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个订单项目！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return selected;
        }
        /// <summary>
        /// An empty userName means nothing is selected. If the lookup throws, userName keeps the
        /// value the caller passed in.
        /// </summary>
        public bool CheckSelectUser(ref string userName, bool showMessage, ListView lv)
        {
            bool selected = false;
            try
            {
                userName = GetSelectedUserNameFromListView(lv);
            }
            catch
            {
            }
            if (userName != "")
            {
                selected = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return selected;
        }
        /// <summary>
        /// Returns the text of the first selected row, or "" when the list is empty or has no
        /// selection.
        /// </summary>
        public string GetSelectedUserNameFromListView(ListView lv)
        {
            string userName = "";
            if (lv.Items.Count < 1) return userName;
            if (lv.SelectedItems.Count < 1) return userName;
            ListViewItem item = lv.SelectedItems[0];
            userName = item.Text;
            return userName;
        }
        public void DeleteProject(model.Project obj)
        {
            string message = "删除操作将把订单项目从系统中彻底删除，是不可恢复的！请仔细检查和确认是否要删除该订单项目。\r\n确实要删除所选择订单项目吗？";
            // MessageBoxDefaultButton.Button2 makes Cancel the default, so pressing Enter at the
            // prompt does not delete.
            if (!(MessageBox.Show(message, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)) return;
            bool deleted = Share.DeleteProject(obj, true);
            if (!deleted)
            {
                MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The row is removed only after the server call reports success, so a failed delete
            // keeps the list in step with the data.
            DeleteProjectFromListView(obj, lvProjectList);
        }
        /// <summary>
        /// Matches rows by project id, not by reference, because the row's Tag may be a different
        /// object with the same id. Only the first match is removed, and rows with a null Tag are
        /// skipped.
        /// </summary>
        public void DeleteProjectFromListView(model.Project obj, ListView lv)
        {
            if (!object.Equals(obj, null))
            {
                model.Project project = null;
                int i = 0;
                while (i < lv.Items.Count)
                {
                    project = (model.Project)lv.Items[i].Tag;
                    if (!object.Equals(project, null))
                    {
                        if (obj.id == project.id)
                        {
                            lv.Items[i].Remove();
                            break;
                        }
                    }
                    i++;
                }
            }
        }
        public void DisableProject(model.Project obj)
        {
            if (!(MessageBox.Show("确实要将所选择项目暂停吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)) return;
            bool disabled = Global.netProEngine.DisableProject(obj);
            if (!disabled)
            {
                MessageBox.Show("暂停项目失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // After the server confirms the pause, the local object is set to -1000 so the redrawn
            // row shows icon 1 without a refetch. The selected row must still be the one that
            // holds obj.
            obj.state = -1000;
            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
        }
        public void CloseProject(model.Project obj)
        {
            // Returns without doing anything for null or for a project already in state 100.
            if (object.Equals(obj, null)) return;
            if (!(obj.state != 100)) return;
            // If some member hasn't finished, the user must confirm a forced close; Cancel stops
            // before any server call.
            if (!CheckProFinishRate(obj))
            {
                if (MessageBox.Show("还有用户没有100%完成,是否强制结束该项目？\r\n(建议全部用户完成任务后再结束项目)", "提示信息",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
            }

            bool closed = Global.netProEngine.CloseProject(obj);
            if (!closed)
            {
                MessageBox.Show("结束项目失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // endDate is set from the local clock as yyyy-MM-dd HH:mm:ss, not read back from the
            // server.
            obj.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            obj.state = 100;
            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
        }
        /// <summary>
        /// Returns true when members is blank. It returns false when no state rows exist at all,
        /// even before any names are checked. Otherwise each comma-separated name that resolves to
        /// a known user must have at least one state row whose trimmed name matches
        /// case-insensitively, and every such row must be at 100; names that don't resolve are
        /// skipped. Example: members "a, b, z" with z unknown and rows a:100, b:80 returns false at
        /// b; if instead b had no row, it also returns false.
        /// </summary>
        public bool CheckProFinishRate(model.Project obj)
        {
            if (object.Equals(obj, null)) return true;
            string members = obj.members.Trim();
            if (members.Length < 1) return true;
            string memberText = members;
            char[] separators = new char[1];
            separators[0] = ',';
            string[] memberNames = memberText.Split(separators);
            model.ProState[] states = GetProjectState(obj.id);
            if (states.Length < 1) return false;
            string memberName = "";
            model.User user = null;
            model.ProState state = null;
            int i = 0;
            while (i < memberNames.Length)
            {
                memberName = memberNames[i].Trim();
                user = Global.GetUserByName(memberName);
                if (!object.Equals(user, null))
                {
                    bool found = false;
                    int j = 0;
                    while (j < states.Length)
                    {
                        state = states[j];
                        if (state.userName.Trim().ToLower() == memberName.ToLower())
                        {
                            if (!(state.finishRate == 100))
                            {
                                return false;
                            }
                            found = true;
                        }
                        j++;
                    }
                    if (!found)
                    {
                        return false;
                    }
                }
                i++;
            }
            return true;
        }
        public void EnableProject(model.Project obj)
        {
            // No confirmation is asked. On success the local state becomes 0, so the row is
            // redrawn with icon 0.
            bool enabled = Global.netProEngine.EnableProject(obj);
            if (!enabled)
            {
                MessageBox.Show("取消结束项目失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            obj.state = 0;
            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
        }
        private void Act_AddProject()
        {
            // The dialog is modal; the new row is added through the AddFinished event, not after
            // ShowDialog returns.
            frmAddProject addForm = new frmAddProject();
            addForm.AddFinished += new frmAddProject.AddHandle(DoAddFinished);
            addForm.ShowDialog();
        }
        private void Act_ModifyProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            // Only the id is handed over, so the dialog works from its own copy of the project.
            // ModifyFinished then rewrites the selected row.
            frmModifyProject modifyForm = new frmModifyProject();
            modifyForm.ProjectId = project.id;
            modifyForm.ModifyFinished += new frmModifyProject.ModifyHandle(DoModifyFinished);
            modifyForm.ShowDialog();
        }
        private void Act_DisableProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            DisableProject(project);
        }
        private void Act_CloseProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            CloseProject(project);
        }
        private void Act_EnableProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            EnableProject(project);
        }
        /// <summary>
        /// Follows the same path as Act_EnableProject, returning the project to state 0.
        /// </summary>
        private void Act_UnCloseProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            EnableProject(project);
        }
        private void Act_RefreshProject()
        {
        }
        /// <summary>
        /// Selects the row whose Tag has the given id. A negative id, no match, or a row whose Tag
        /// can't be read falls back to the first row, and an empty list leaves the selection alone.
        /// </summary>
        private void FoucusToNowProject(int nowProId)
        {
            if (lvProjectList.Items.Count > 0)
            {
                bool found = false;
                if (!(nowProId < 0))
                {
                    try
                    {
                        int i = 0;
                        while (i < lvProjectList.Items.Count)
                        {
                            if (nowProId == ((model.Project)lvProjectList.Items[i].Tag).id)
                            {
                                found = true;
                                lvProjectList.Items[i].Selected = true;
                                break;
                            }
                            i++;
                        }
                    }
                    catch
                    {
                    }
                }
                if (found == false)
                {
                    lvProjectList.Items[0].Selected = true;
                }
            }
        }
        private void Act_DeleteProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            DeleteProject(project);
        }
        private void Act_ViewProject()
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            frmViewProject viewForm = new frmViewProject();
            viewForm.ProjectId = project.id;
            // The row is rewritten only when the view dialog closes with OK, using the project
            // object the dialog returns.
            if (viewForm.ShowDialog() == DialogResult.OK)
            {
                SetListViewItemValue(lvProjectList.SelectedItems[0], viewForm.ViewProject);
            }
        }
        private model.ProState[] GetProjectState(int proId)
        {
            // Only rows with exint 0 are returned, e.g. project 7 gives "ProjectId=7 and
            // (exint=0)".
            string condition = string.Format("ProjectId={0}", proId);
            model.ProState[] states = Global.netProEngine.GetProStateByCondition(condition + " and (exint=0)");
            return states;
        }
        /// <summary>
        /// Maps 0, 1 and 1000 to their labels; any other value gives an empty string.
        /// </summary>
        private string GetProStateString(int proState)
        {
            string stateText = "";
            if (proState == 0)
            {
                stateText = "未登录工作";
            }
            else
            {
                if (proState == 1)
                {
                    stateText = "工作进行中";
                }
                else
                {
                    if (proState == 1000)
                    {
                        stateText = "已完成";
                    }
                }
            }
            return stateText;
        }
        /// <summary>
        /// The loop runs from the end and keeps only the first hit it meets, so the result is the
        /// last matching element in array order. For example, with rows [a:50, b, a:100] and name
        /// "a", the row at index 2 is returned. A null array gives null.
        /// </summary>
        private model.ProState GetProState(string userName, model.ProState[] proStates)
        {
            model.ProState result = null;
            if (proStates == null)
            {
                return result;
            }
            model.ProState state = null;
            for (int i = proStates.Length - 1; !(i < 0); i--)
            {
                state = proStates[i];
                if (state.userName.ToLower() == userName.Trim().ToLower())
                {
                    if (object.Equals(result, null))
                    {
                        result = state;
                    }
                }
            }
            return result;
        }
        private void btnSourceFileAdd_Click(object sender, System.EventArgs e)
        {
            Act_AddProFile("原文");
        }
        /// <summary>
        /// Requires NowProject and a non-blank label. For project 7, the upload path is
        /// files\project\7\ followed by the label. When the dialog returns OK, that label's list is
        /// reloaded and its tab is brought forward.
        /// </summary>
        private void Act_AddProFile(string fileType)
        {
            if (object.Equals(NowProject, null)) return;
            if (object.Equals(fileType, null)) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            string filePosition = string.Format("{0}\\{1}\\{2}", "files\\project", NowProject.id, fileType);

            frmAddFile addfileForm = new frmAddFile();
            addfileForm.ProjectId = NowProject.id;
            addfileForm.UserName = "-1";
            addfileForm.FilePosition = filePosition;
            if (addfileForm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowProFile(fileType, NowProject.id);
            }
        }
        /// <summary>
        /// Maps the selected file tab to the label stored in the document path. If no tab matches,
        /// the label stays "" and the overload below returns at once.
        /// </summary>
        private void Act_ShowProFile(int proId)
        {
            string fileType = "";
            if (object.Equals(tabControlProFile.SelectedTab, tabPageProSourceFile))
            {
                fileType = "原文";
            }
            else
            {
                if (object.Equals(tabControlProFile.SelectedTab, tabPageProTargetFile))
                {
                    fileType = "译文";
                }
                else
                {
                    if (object.Equals(tabControlProFile.SelectedTab, tabPageProDoubleFile))
                    {
                        fileType = "双语";
                    }
                    else
                    {
                        if (object.Equals(tabControlProFile.SelectedTab, tabPageProSampleFile))
                        {
                            fileType = "参考";
                        }
                        else
                        {
                            if (object.Equals(tabControlProFile.SelectedTab, tabPageProToCustomerFile))
                            {
                                fileType = "给客户";
                            }
                            else
                            {
                                if (object.Equals(tabControlProFile.SelectedTab, tabPageProOtherFile))
                                {
                                    fileType = "其它";
                                }
                            }
                        }
                    }
                }
            }
            Act_ShowProFile(fileType, proId);
        }
        /// <summary>
        /// Brings the tab for the given label forward and picks its list. The tab is compared first
        /// so it is only assigned when it actually differs.
        /// </summary>
        private void Act_ShowProFile(string fileType, int proId)
        {
            if (object.Equals(fileType, null)) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            System.Windows.Forms.ListView lv = lvProSourceFileList;
            if (fileType == "原文")
            {
                if (!object.Equals(tabControlProFile.SelectedTab, tabPageProSourceFile))
                {
                    tabControlProFile.SelectedTab = tabPageProSourceFile;
                }
                lv = lvProSourceFileList;
            }
            else
            {
                if (fileType == "译文")
                {
                    if (!object.Equals(tabControlProFile.SelectedTab, tabPageProTargetFile))
                    {
                        tabControlProFile.SelectedTab = tabPageProTargetFile;
                    }
                    lv = lvProTargetFileList;
                }
                else
                {
                    if (fileType == "双语")
                    {
                        if (!object.Equals(tabControlProFile.SelectedTab, tabPageProDoubleFile))
                        {
                            tabControlProFile.SelectedTab = tabPageProDoubleFile;
                        }
                        lv = lvProDoubleFileList;
                    }
                    else
                    {
                        if (fileType == "参考")
                        {
                            if (!object.Equals(tabControlProFile.SelectedTab, tabPageProSampleFile))
                            {
                                tabControlProFile.SelectedTab = tabPageProSampleFile;
                            }
                            lv = lvProSampleFileList;
                        }
                        else
                        {
                            if (fileType == "给客户")
                            {
                                if (!object.Equals(tabControlProFile.SelectedTab, tabPageProToCustomerFile))
                                {
                                    tabControlProFile.SelectedTab = tabPageProToCustomerFile;
                                }
                                lv = lvProToCustomerFileList;
                            }
                            else
                            {
                                if (fileType == "其它")
                                {
                                    if (!object.Equals(tabControlProFile.SelectedTab, tabPageProOtherFile))
                                    {
                                        tabControlProFile.SelectedTab = tabPageProOtherFile;
                                    }
                                    lv = lvProOtherFileList;
                                }
                            }
                        }
                    }
                }
            }
            try
            {
                lv.Items.Clear();
            }
            catch
            {
            }
            // Documents are matched on the exact stored position string, so the path must be built
            // here exactly as Act_AddProFile builds it.
            string filePosition = string.Format("{0}\\{1}\\{2}", "files\\project", proId, fileType);
            string condition = string.Format("docposition='{0}'", filePosition);
            model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);
            try
            {
                model.Document doc = null;
                int i = 0;
                while (i < docs.Length)
                {
                    doc = docs[i];
                    if (!object.Equals(doc, null))
                    {
                        ListViewItem item = new ListViewItem();
                        // Row numbers come from the array position, so a null document leaves a
                        // gap, e.g. [d1, null, d3] gives rows numbered 1 and 3.
                        item.Text = (i + 1).ToString();
                        item.Tag = doc;
                        item.SubItems.Add(doc.docName);
                        string sizeText = Share.GetFileSizeWithString(doc.docSize);
                        item.SubItems.Add(sizeText);
                        item.SubItems.Add(doc.docAddDate);
                        lv.Items.Add(item);
                    }
                    i++;
                }
            }
            catch
            {
            }
        }
        private void lvProjectList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Refreshes NowProject from the current row, then either resets or loads the project
            // detail.
            if (!CheckSelect(ref NowProject, false))
            {
                Act_InitProjectDetail();
            }
            else
            {
                Act_ShowProjectDetail();
            }
        }
        /// <summary>
        /// Maps the selected customer file tab to one of three labels; no match gives "" and the
        /// overload returns at once.
        /// </summary>
        private void Act_ShowCustomerFile(int customerId)
        {
            string fileType = "";
            if (object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerFile))
            {
                fileType = "客户";
            }
            else
            {
                if (object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerContractFile))
                {
                    fileType = "合同";
                }
                else
                {
                    if (object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerOtherFile))
                    {
                        fileType = "其它";
                    }
                }
            }
            Act_ShowCustomerFile(fileType, customerId);
        }
        private void Act_ShowCustomerFile(string fileType, int customerId)
        {
            if (object.Equals(fileType, null)) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView lv = lvProSourceFileList;
            if (fileType == "客户")
            {
                if (!object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerFile))
                {
                    tabControlCustomerFile.SelectedTab = tabPageCustomerFile;
                }
                lv = lvCustomerFileList;
            }
            else
            {
                if (fileType == "合同")
                {
                    if (!object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerContractFile))
                    {
                        tabControlCustomerFile.SelectedTab = tabPageCustomerContractFile;
                    }
                    lv = lvContractFileList;
                }
                else
                {
                    if (fileType == "其它")
                    {
                        if (!object.Equals(tabControlCustomerFile.SelectedTab, tabPageCustomerOtherFile))
                        {
                            tabControlCustomerFile.SelectedTab = tabPageCustomerOtherFile;
                        }
                        lv = lvCustomerOtherFileList;
                    }
                }
            }
            try
            {
                lv.Items.Clear();
            }
            catch
            {
            }
            // For customer 42, this builds files\customer\42\ followed by the label, the customer
            // counterpart of the project path.
            string filePosition = string.Format("{0}\\{1}\\{2}", "files\\customer", customerId, fileType);
            string condition = string.Format("docposition='{0}'", filePosition);
            model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(condition);
            try
            {
                model.Document doc = null;
                int i = 0;
                while (i < docs.Length)
                {
                    doc = docs[i];
                    if (!object.Equals(doc, null))
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = (i + 1).ToString();
                        item.Tag = doc;
                        item.SubItems.Add(doc.docName);
                        string sizeText = Share.GetFileSizeWithString(doc.docSize);
                        item.SubItems.Add(sizeText);
                        item.SubItems.Add(doc.docAddDate);
                        lv.Items.Add(item);
                    }
                    i++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Resets only the IsProjectShowed flag; the project fields keep their previous values.
        /// </summary>
        private void Act_InitProjectDetail()
        {
            try
            {
                IsProjectShowed = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// The basic fields are filled on every call, and the other pages only when their tab is
        /// visible. The flag is set before loading, so an exception swallowed below, such as a null
        /// NowProject, still leaves it true.
        /// </summary>
        private void Act_ShowProjectDetail()
        {
            try
            {
                IsProjectShowed = true;
                Act_ShowProBasic(NowProject.id);
                if (object.Equals(tabControl2.SelectedTab, tabPageProDoc))
                {
                    Act_ShowProFile(NowProject.id);
                }
                if (object.Equals(tabControl2.SelectedTab, tabPageProMember))
                {
                    Act_ShowProMember(NowProject.id);
                }
                if (object.Equals(tabControl2.SelectedTab, tabPageProState))
                {
                    Act_ShowProState(NowProject.id);
                }
                if (object.Equals(tabControl2.SelectedTab, tabPageProEvent))
                {
                    Act_ShowProEvent(NowProject.id);
                }
                if (object.Equals(tabControl2.SelectedTab, tabPageProFeedBack))
                {
                    Act_ShowProFeedback(NowProject.id);
                }
                if (object.Equals(tabControl2.SelectedTab, tabPageProSummary))
                {
                    Act_ShowProSummary(NowProject.id);
                }
            }
            catch
            {
            }
        }
        private void Act_ShowProBasic(int proId)
        {
            // The language lists are cleared and refilled on each call, so repeated selections
            // don't pile up duplicate entries.
            model.Language[] languages = Global.Languages;
            AddLanguagesToComboBox(languages, cbxSourceLan, true);
            AddLanguagesToComboBox(languages, cbxTargetLan, true);
            model.Project project = NowProject;
            if (!(proId == NowProject.id))
            {
                project = Global.netProEngine.GetProjectById(proId);
            }
            SelectLanguageItemByLanId(cbxSourceLan, project.sourceLanguage);
            SelectLanguageItemByLanId(cbxTargetLan, project.targetLanguage);
            edtProName.Text = project.name;
            edtDesc.Text = project.description;
            SelectLanguageItemByLanId(cbxSourceLan, project.sourceLanguage);
            SelectLanguageItemByLanId(cbxTargetLan, project.targetLanguage);
            edtDomain.Text = project.domain;
            try
            {
                // Both dates are in one try, so a begin date that fails to parse, or falls outside
                // the picker's range, also skips the end date.
                edtProBeginTime.Value = DateTime.Parse(project.beginDate);
                edtProEndTime.Value = DateTime.Parse(project.proEndDate);
            }
            catch
            {
            }
            edtWorkCount.Text = project.workCount.ToString();
            // A work count of zero or less shows as an empty box, not as 0.
            if (!(project.workCount > 0))
            {
                edtWorkCount.Text = "";
            }
            edtRemark.Text = project.remark;
            edtInfo.Text = project.exInfo;
            try
            {
                lblCreateDate.Text = "创建日期：" + DateTime.Parse(project.createDate).ToString("yyyy年MM月dd日 HH时mm分ss秒");
            }
            catch
            {
            }
            edtProReq.Text = project.requirement;
        }
        /// <summary>
        /// Setting DisplayMember to "name" makes the combo show each language's name while the item
        /// stays the Language object. A null or empty array returns and leaves the existing items.
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx)
        {
            if (lans == null) return;
            if (cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }
        /// <summary>
        /// Same as the overload above, except that existing items are kept unless bClear is true.
        /// </summary>
        public void AddLanguagesToComboBox(model.Language[] lans, System.Windows.Forms.ComboBox cbx, bool bClear)
        {
            if (lans == null) return;
            if (cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }
        /// <summary>
        /// Selects the first item whose id equals lanId; no match leaves the selection unchanged.
        /// If the first item is not a Language, the method returns without selecting anything.
        /// </summary>
        public void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                model.Language language = null;
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    {
                        language = (model.Language)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (language == null)
                        return;
                    if (language.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Returns -1 for an empty combo, no selection or a selected item that is not a Language;
        /// otherwise it returns the selected language's id.
        /// </summary>
        public int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
        {
            int lanId = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language language = null;
                try
                {
                    language = (model.Language)cbx.SelectedItem;
                }
                catch
                {
                }
                if (!(language == null))
                {
                    lanId = language.id;
                }
            }
            return lanId;
        }
        private void tabControlProFile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Resets the shown flag, then reloads only the newly visible file list, and only when
            // a project is selected.
            Act_InitProjectDetail();
            if (!object.Equals(NowProject, null))
            {
                Act_ShowProFile(NowProject.id);
            }
        }
    }
}
