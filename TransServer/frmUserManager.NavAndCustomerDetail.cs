/*
 * Drives a WinForms management window: it turns selections in the navigation tree into customer or
 * project queries, fills list views and customer detail tabs, and gates user enable, disable and
 * statistics actions behind permission checks. Tree node tags carry integer ids. Non-negative ids
 * are customer groups, and fixed negative ids select customer filters, project filters, detail
 * tabs, the records page or payment screens. The chosen id is stored in NowGroup, so refresh and
 * tree rebuilds can reload or reselect the same view later. Project list rows are filtered by the
 * current user's role. They are filled with NowCondition set just before LoadPageProjects(1) is
 * called.
 */
using System;
using Sorter;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using model;

namespace TransServer
{
	public partial class frmUserManager : System.Windows.Forms.Form
	{
        #region 打开权限
        /// <summary>
        /// Disables the selected user after a chain of refusals, checked in order: no selection,
        /// the user named admin (any case), the current user, an account of type 1 when the caller
        /// is not admin, and, when managers may not manage other users, an account that was neither
        /// added by the caller nor listed as public. Each refusal shows a message and returns
        /// before DisableUser is reached.
        /// </summary>
        void Act_DisableUser()
        {
            model.User user = null;
            if (!this.CheckSelect(ref user, true)) return;

            if (user.name.ToLower() == "admin")
            {
                MessageBox.Show("不能停用Admin用户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (user.name == Global.User.name)
            {
                MessageBox.Show("不能停用自己！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The inner name comparison below cannot decide anything here, because the self case
            // already returned above. So a non-admin caller is always refused for a type 1
            // account.
            if (user.types == 1)
            {
                if (Global.User.name.ToLower() != "admin")
                {
                    if (user.name != Global.User.name)
                    {
                        MessageBox.Show("没有权限停用其它管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            //管理员可以管理业务员时，应该可以设置这些人员，否则不可以
            if (!Global.IsManagerCanManageOtherUser)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    // When this rule applies, a non-admin caller may only act on accounts whose
                    // addUser is their own id, or on names listed in Global.PublicManageUsers.
                    if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改
                    {
                        if (IsPuclicUser(user.name) == false)
                        {
                            string userName = Global.GetUserNameAndTrueNameById(user.addUser);
                            // When the owner id resolves to no name, the message shows the fixed
                            // placeholder instead of an empty name.
                            if (userName.Length < 1) userName = "未知";
                            MessageBox.Show("没有权限停用该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }
            DisableUser(user);
        }
        /// <summary>
        /// Mirrors Act_DisableUser with the same ownership and type 1 rules, but there is no
        /// special refusal for the admin account. Only the current user and accounts the caller may
        /// not manage are refused before EnableUser runs.
        /// </summary>
        void Act_EnableUser()
        {
            model.User user = null;
            if (!this.CheckSelect(ref user, true)) return;

            if (user.name == Global.User.name)
            {
                MessageBox.Show("不能启用自己！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (user.types == 1)
            {
                if (Global.User.name.ToLower() != "admin")
                {
                    if (user.name != Global.User.name)
                    {
                        MessageBox.Show("没有权限启用其它管理员！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (!Global.IsManagerCanManageOtherUser)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改 
                    {
                        if (IsPuclicUser(user.name) == false)
                        {
                            string userName = Global.GetUserNameAndTrueNameById(user.addUser);
                            if (userName.Length < 1) userName = "未知";
                            MessageBox.Show("没有权限启用该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }
            EnableUser(user);
        }

        void Act_Close()
        {
            this.Close();
        }
        /// <summary>
        /// Opens the work statistics dialog for the selected user. The permission rule matches
        /// enable/disable with one difference: the caller's own account always passes, even when it
        /// was not added by the caller.
        /// </summary>
        void Act_WorkStatic()
        {
            model.User user = null;
            if (!this.CheckSelect(ref user, true)) return;

           
            if (!Global.IsManagerCanManageOtherUser)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    if (user.id != Global.UserId)//自己可以修改自己
                    {
                        if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改
                        {
                            if (IsPuclicUser(user.name) == false)
                            {
                                string userName = Global.GetUserNameAndTrueNameById(user.addUser);
                                if (userName.Length < 1) userName = "未知";
                                MessageBox.Show("没有权限查看该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }
            }

            // The dialog receives only the user name through XUserName and is shown modally, so
            // this method returns after it closes.
            frmWorkStatic2 f = new frmWorkStatic2();
            f.XUserName = user.name;
            f.ShowDialog();


        }
        /// <summary>
        /// Same permission gate as Act_WorkStatic, but it opens the mark statistics dialog for the
        /// selected user's name instead.
        /// </summary>
        void Act_MarkStatic()
        {
            model.User user = null;
            if (!this.CheckSelect(ref user, true)) return;

            if (!Global.IsManagerCanManageOtherUser)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    if (user.id != Global.UserId)//自己可以修改自己
                    {
                        if (user.addUser != Global.UserId)//不是自己添加的账户，不可以修改
                        {
                            if (IsPuclicUser(user.name) == false)
                            {
                                string userName = Global.GetUserNameAndTrueNameById(user.addUser);
                                if (userName.Length < 1) userName = "未知";
                                MessageBox.Show("没有权限查看该用户！该用户的管理者是：" + userName + "。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }
            }

            frmMarkStatic f = new frmMarkStatic();
            f.XUserName = user.name;
            f.ShowDialog();


        }
        //刷新
        void Act_RefreshCustomer()
        {
            // NowGroup -1 means all customers and a non-negative value is a customer group. Any
            // other negative view, such as a project filter, is left untouched by this refresh.
            if (NowGroup == -1)
            {
                LoadAllCustomers(false);
            }
            else if (NowGroup >= 0)
            {
                LoadGroupCustomers(NowGroup);
            }
        }
        #endregion
                
        /// <summary>
        /// Compares after trimming and lower-casing both sides, so " Bob " matches "bob". A null
        /// string, a null array or an empty array returns false. The loop stops at the first match.
        /// </summary>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool A = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;

            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    A = true;
                    break;
                }
            }
            return A;
        }
        /// <summary>
        /// Reads the comma-separated Global.PublicManageUsers list and reports whether the name is
        /// in it. For example, with "a, B" the name "b" matches because IsStringInArray trims and
        /// ignores case. Listed users can be managed by any manager in the checks above.
        /// </summary>
        public static bool IsPuclicUser(string userName)
        {
            bool A = false;

            string s = Global.PublicManageUsers;
            string[] punblicUsers = s.Split(new char[] { ','});
            A = IsStringInArray(userName, punblicUsers);
            return A;
        }

        private void LV_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void miAdd_Click(object sender, EventArgs e)
        {
            this.Act_Add();
        }

        private void miModify_Click(object sender, EventArgs e)
        {
            this.Act_Modify();
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            this.Act_Delete();
        }

        private void miView_Click(object sender, EventArgs e)
        {
            this.Act_View();
        }

        private void miRight_Click(object sender, EventArgs e)
        {
            this.Act_Right();
        }

        private void miDesable_Click(object sender, EventArgs e)
        {
            this.Act_DisableUser();
        }

        private void miEnable_Click(object sender, EventArgs e)
        {
            this.Act_EnableUser();
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
        }

        private void miAddUserGroup_Click(object sender, EventArgs e)
        {
           Act_NewGroup();
        }

        /// <summary>
        /// Shows the modify and delete group items, together with what their names suggest are
        /// their separators, only when the selected node's tag is a non-negative int. A missing
        /// node or a non-int tag keeps the -10000 sentinel, so the group items are hidden.
        /// </summary>
        private void pmUserGroup_Popup(object sender, EventArgs e)
        {
            TreeNode node = this.tvNav.SelectedNode;
            int id = -10000;
            bool isGroup = false;
            if (node != null)
            {
                if (node.Tag is int) id = (int)node.Tag;
                isGroup = id >= 0;
            }
            miModifyUserGroup.Visible = isGroup;
            misModifyUserGroup.Visible = isGroup;
            miDeleteUserGroup.Visible = isGroup;
            misDeleteUserGroup.Visible = isGroup;
        }

        /// <summary>
        /// Deletes the selected customer group. The group is first re-read from the engine, and a
        /// failed read stops the deletion. The user must confirm with OK. The tree node is removed
        /// only after DeleteCustomerGroup returns true, so a failed delete leaves the tree
        /// unchanged.
        /// </summary>
        private void miDeleteUserGroup_Click(object sender, EventArgs e)
        {
            TreeNode node = this.tvNav.SelectedNode;
            int id = -10000;
            bool isGroup = false;
            if (node != null)
            {
                // Unlike the popup handler, this casts without an `is int` check, so the selected
                // node's tag must be an int here.
                id = (int)node.Tag;
                isGroup = id >= 0;
            }
            if (!isGroup)
            {
                MessageBox.Show("必须选择一个组！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            model.CustomerGroup G = Global.netCustomerEngine.GetCustomerGroupById(id);
            if (G == null)
            {
                MessageBox.Show("提取该组信息失败！不能完成删除。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("删除是不可恢复的，确实要删除选择的组吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            
            bool r = Global.netCustomerEngine.DeleteCustomerGroup(G);
            if(!r)
            {
                MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            node.Remove();

        }

        /// <summary>
        /// Edits the selected group in frmAddCustomerGroup, which is opened with the loaded group
        /// and ManagerType 1. Only when the dialog returns OK are the node text and tag updated
        /// from f.FGroup, and that group's customers are then reloaded into the list.
        /// </summary>
        private void miModifyUserGroup_Click(object sender, EventArgs e)
        {

            TreeNode node = this.tvNav.SelectedNode;
            int id = -10000;
            bool isGroup = false;
            if (node != null)
            {
                id = (int)node.Tag;
                isGroup = id >= 0;
            }
            if (!isGroup)
            {
                MessageBox.Show("必须选择一个组！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            model.CustomerGroup G = Global.netCustomerEngine.GetCustomerGroupById(id);
            if (G == null)
            {
                MessageBox.Show("提取该组信息失败！不能进行设置。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmAddCustomerGroup f = new frmAddCustomerGroup();
            f.FGroup = G;
            f.ManagerType = 1;
            if (f.ShowDialog() == DialogResult.OK)
            {                
                node.Text = f.FGroup.name;                
                node.Tag = f.FGroup.id;
                LoadGroupCustomers(f.FGroup.id);
  
            }

        }

        /// <summary>
        /// Central dispatcher for the navigation tree. It reads the node's int tag into NowGroup
        /// and then runs the first matching branch: customer list filters, detail tab switches,
        /// project filters, the records page, payment screens or, for non-negative ids, a customer
        /// group. Every branch returns early, so only one view is loaded per selection.
        /// </summary>
        private void tvNav_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //工作台检测
            if (tvNav.Nodes.Count < 1) return;
           
            //获取TreeNode
            TreeNode node = this.tvNav.SelectedNode;
            int id = -10000;
            string tag = "";
            bool isGroup = false;
            if (node != null)
            {
                try
                {
                    // A tag that is not an int, including a string or null, makes this cast throw.
                    // id then stays -10000, so such nodes fall into the records branch further
                    // down.
                    id = (int)node.Tag;
                }
                catch
                {
                    tag = (string)node.Tag;
                }
                isGroup = id >= 0;
            }
            else
            {
                return;
            }

            NowGroup = id;
            string condition = "1=1";

            // All customers. The cached Global.Customers array is reused when its length equals
            // the server count for "1=1". Only a count mismatch triggers a full reload through
            // LoadAllCustomers(false).
            if (id == -1)//客户资料
            {
                this.pnlProjectTop.Height = 15;
                this.pnlRecordTop.Height = 15;

                condition = "1=1";
                int countCustomer = Global.netCustomerEngine.GetCustomerCountByCondition(condition);
                if (Global.Customers.Length != countCustomer)
                {
                    LoadAllCustomers(false);
                }
                else
                {
                    AddObjsToListView(Global.Customers, LV);
                    FreshNum();
                }

                this.pnlDetail.Height = 390;
                this.tabControl1.SelectedTab = this.tabPageBasic; 
                return;
            }

            if (NowGroup == -10)//本人维护的客户资料
            {
                // Filters customers by the current user name. Single quotes are doubled so the
                // name stays inside the SQL string literal, and a null user name becomes an empty
                // literal.
                condition = string.Format("managerUser='{0}'", (Global.UserName ?? "").Replace("'", "''"));
                LoadCustomersByCondition(condition);
                return;
            }
            // Ids -100 to -104 map directly to customers whose types column is 0 to 4. For
            // example, -103 becomes "types=3".
            if (NowGroup == -100)
            {
                condition = "types=0";
                LoadCustomersByCondition(condition);
                return;
            }

            //客户资料-->类型
            if (NowGroup == -101)
            {
                condition = "types=1";
                LoadCustomersByCondition(condition);
                return;
            }
            if (NowGroup == -102)
            {
                condition = "types=2";
                LoadCustomersByCondition(condition);
                return;
            }
            if (NowGroup == -103)
            {
                condition = "types=3";
                LoadCustomersByCondition(condition);
                return;
            }
            if (NowGroup == -104)
            {
                condition = "types=4";
                LoadCustomersByCondition(condition);
                return;
            }

            //客户资料-->属性设置*附属
            if (NowGroup == -1001)
            {
               this.tabControl1.SelectedTab = this.tabPageBasic; 
                return;
            }
            if (NowGroup == -1002)
            {
                this.tabControl1.SelectedTab = this.tabPageProject; 
                return;
            }
            if (NowGroup == -1003)
            {

                this.tabControl1.SelectedTab = this.tabPageFile;
                return;
            }
            if (NowGroup == -1004)
            {
                this.tabControl1.SelectedTab = this.tabPageFeedback;
                return;
            }

            //统计查询
            if (NowGroup == -2001)
            {
                Act_StaticCustomerWork2();
                return;
            }

            //订单管理
            if (NowGroup == -20)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                condition = "1=1";
                condition = UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            //订单管理-->任务分类
            if (NowGroup == -201)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition =  "members='' and state=0";
                // The quoted values exclude the two order kinds that have their own nodes, -240
                // and -241.
                condition += " and ExStringB <> '询价订单' and ExStringB <> '结算订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            if (NowGroup == -202)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                // -201 and -202 split open orders (state 0) by whether members is empty or not.
                // -203 lists state 100.
                condition = "members <> '' and state=0";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            if (NowGroup == -203)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition =  "state=100";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
       

            //订单管理-->客户意见分类
            if (NowGroup == -211)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntH=1";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            if (NowGroup == -210)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntH=0";
                condition += " and ExStringB <> '询价订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }

            //订单管理-->财务意见分类
            if (NowGroup == -221)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntI=1";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            if (NowGroup == -220)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntI=0";
                condition += " and ExStringB <> '询价订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }

            //订单管理-->分类
            if (NowGroup == -231)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntE=1";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            if (NowGroup == -230)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExIntE=0";
                condition += " and ExStringB <> '询价订单' and ExStringB <> '结算订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }
            //订单管理-->询价表
            if (NowGroup == -240)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExStringB='询价订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }

            if (NowGroup == -241)
            {
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageProject;
                this.pnlProjectTop.Height = 107;
                Project[] ps = new Project[0];
                condition = "ExStringB='结算订单'";
                condition = condition + " and " + UserCondition;
                NowCondition = condition;
                LoadPageProjects(1);
                return;
            }

            //项目记录
            if (NowGroup == -10000)
            {
                this.tabPageRecord.Parent = this.tabControl1;
                this.pnlRecordTop.Height = 85;
                this.pnlDetail.Height = this.Height - 82;
                this.tabControl1.SelectedTab = this.tabPageRecord;
                btnRecordS_Cancel_Click(null, EventArgs.Empty);
                return;
            }
            //打款相关
            //添加打款
            if (NowGroup == -301)
            { 
                
                Act_AddPayment();
                return;
            }
            if (NowGroup == -302)//打款管理
            {                
                Act_PaymentManage();
                return;
            }

            // Only non-negative ids reach this point as groups. Negative ids that match no branch
            // above do nothing beyond updating NowGroup.
            if (isGroup)//客户资料分组
            {
                LoadGroupCustomers(id);               
            }
        }
        /// <summary>
        /// Runs a customer query with the given SQL condition, keeps the result in
        /// Global.TempCustomers, fills LV and refreshes the count. An empty condition returns
        /// before any of these steps, leaving the list as it was.
        /// </summary>
        public void LoadCustomersByCondition(string condition)
        {
            if (condition.Length < 1) return;
            model.Customer[] cs = Global.netCustomerEngine.GetCustomerByCondition(condition);
            Global.TempCustomers = cs;
            this.AddObjsToListView(cs, this.LV);
            this.FreshNum();
        }

        private void LV_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void LV_DoubleClick_1(object sender, EventArgs e)
        {
            this.Act_Modify();
        }

        private void pmiWorkStatic_Click(object sender, EventArgs e)
        {
            Act_StaticCustomerWork2();
        }

        private void pmiMarkStatic_Click(object sender, EventArgs e)
        {
            this.Act_MarkStatic();
        }

        /// <summary>
        /// CheckSelect writes the selected customer into NowCustomer by reference. When nothing
        /// valid is selected the detail fields are cleared. Otherwise only the currently visible
        /// detail tab is filled.
        /// </summary>
        private void LV_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!this.CheckSelect(ref NowCustomer, false))
            {
                Act_InitCustomerDetail();
                return;
            }
            Act_ShowCustomerDetail();
        }
        /// <summary>
        /// Loads data only for the tab that is currently selected. Switching tabs later calls this
        /// again through tabControl1_SelectedIndexChanged. Any exception, for example from a null
        /// NowCustomer, is swallowed so the view simply stays as it is.
        /// </summary>
        void Act_ShowCustomerDetail()
        {
            try
            {
                if (this.tabControl1.SelectedTab == this.tabPageBasic)
                {
                    Act_ShowBasic(NowCustomer.id);
                }
                if (this.tabControl1.SelectedTab == this.tabPageProject)
                {
                    Act_ShowCustomerProject(NowCustomer.id);
                }
                if (this.tabControl1.SelectedTab == this.tabPageContacter)
                {
                    Act_ShowCustomerContacter(NowCustomer.id);
                }
                if (this.tabControl1.SelectedTab == this.tabPageRecord)
                {
                    Act_ShowCustomerRecord(NowCustomer.id);
                }
                if (this.tabControl1.SelectedTab == this.tabPageFile)
                {
                    Act_ShowCustomerFile(NowCustomer.id);
                }
                if (this.tabControl1.SelectedTab == this.tabPageFeedback)
                {
                    Act_ShowCustomerFeedback(NowCustomer.id);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears every basic-info text box and the feedback list. tabControl1_SelectedIndexChanged
        /// calls it before reloading, so values from a previous customer never remain beside a new
        /// one.
        /// </summary>
        void Act_InitCustomerDetail()
        {
            try
            {
                this.edtName.Text = "";
                this.edtId.Text = "";
                this.edtAddress.Text = "";
                this.edtContacter.Text = "";
                this.edtContacterTitle.Text = "";
                this.edtEMail.Text = "";
                this.edtFax.Text = "";
                this.edtInfo.Text = "";
                this.edtMobile.Text = "";
                this.edtPhone.Text = "";
                this.edtRemark.Text = "";
                this.edtShortName.Text = "";
                this.edtWeb.Text = "";
                this.edtZip.Text = "";
                this.edtExStringJ.Text = "";
                this.lvProFeedbackList.Items.Clear();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses NowCustomer directly when the id matches. Otherwise it fetches that customer from
        /// the engine before filling the basic-info fields.
        /// </summary>
        void Act_ShowBasic(int id)
        {
            model.Customer c = NowCustomer;
            if(id != c.id) c = Global.netCustomerEngine.GetCustomerById(id);

            this.edtName.Text = c.name;
            this.edtId.Text = c.id.ToString();
            this.edtAddress.Text = c.address;
            this.edtContacter.Text = c.contacter;
            this.edtContacterTitle.Text = c.contacterTitle;
            this.edtEMail.Text = c.email;
            this.edtFax.Text = c.fax;
            this.edtInfo.Text = c.exInfo;
            this.edtMobile.Text = c.mobile;
            this.edtPhone.Text = c.phone;
            this.edtRemark.Text = c.remark;
            this.edtShortName.Text = c.shortName;
            this.edtWeb.Text = c.web;
            this.edtZip.Text = c.zip;
            this.edtExStringJ.Text = this.GetExIntJString(c.exIntJ);
            // Setting SelectedIndex throws when the stored area or type number is outside the
            // combo box range. These errors are ignored, so the rest of the fields still display.
            try
            {
                this.cbxArea.SelectedIndex = c.area;
            }
            catch
            {
            }
            try
            {
                this.cbxTypes.SelectedIndex = c.types;
            }
            catch
            {
            }
            // Runs after the index is set, so the area box finally shows the text stored in
            // exStringH rather than the item chosen by index.
            this.cbxArea.Text = c.exStringH;
        }
        /// <summary>
        /// Maps a rating to a row of stars. Values of 0 or below give an empty string, 1 to 4 give
        /// that many stars, and any value of 5 or more is capped at five. For example, 3 gives
        /// "☆☆☆" and 9 gives "☆☆☆☆☆".
        /// </summary>
        string GetExIntJString(int exIntJ)
        {
            string A = "";
            if (exIntJ <= 0) return A;
            if (exIntJ >= 5) A = "☆☆☆☆☆";
            if (exIntJ == 4) A = "☆☆☆☆";
            if (exIntJ == 3) A = "☆☆☆";
            if (exIntJ == 2) A = "☆☆";
            if (exIntJ == 1) A = "☆";
            return A;
        }
        /// <summary>
        /// Lists the orders of one customer by setting NowCondition to customer='id' and requesting
        /// page 1. The customer object is only used for its id.
        /// </summary>
        void Act_ShowCustomerProject(int id)
        {
            //获取指定ID的对象
            model.Customer c = NowCustomer;
            if (id != c.id) c = Global.netCustomerEngine.GetCustomerById(id);

            //[模型相关]
            model.Project[] ps = new Project[0];
            string condition1 = string.Format("customer ='{0}'", c.id);
            NowCondition = condition1;
            LoadPageProjects(1);
        }

        void Act_ShowCustomerRecord(int id)
        {
            //获取指定ID的对象
            model.Customer c = NowCustomer;
            if (id != c.id) c = Global.netCustomerEngine.GetCustomerById(id);

            //[模型相关]
            model.Record[] rs = new Record[0];

            string condition1 = string.Format("customerId ={0}", c.id);
            // For users of type 5 (translators, per the comment), the record query is further
            // limited to records they added. Their name is quote-escaped the same way as in the
            // customer filter.
            if (Global.User.types == 5)//翻译人员
            {
                condition1 = condition1 + " and " + string.Format("adduser='{0}'", (Global.UserName ?? "").Replace("'", "''"));
            }
            rs = Global.netCustomerEngine.GetRecordByCondition(condition1);

            //加载项目
            try
            {
                this.AddObjsToListView(rs, this.lvrecord);
            }
            catch
            {
            }
        }

       


        /// <summary>
        /// Rebuilds the project list. It clears the list, refreshes the cached Payment id/members
        /// rows when the server payment count differs from PaymentsCount, then adds each project
        /// through the role filter in AddProjectToListView. The count label is set before and
        /// after, so it reads zero while the list is empty.
        /// </summary>
        public void AddProjectsToListView(Project[] projects, ListView lv)
        {
            lv.Items.Clear();
            this.lblProRecordCount.Text = string.Format("共 {0} 个订单", lv.Items.Count);
            if (projects.Length < 1) return;
            //先提取打款的列表，
            try
            {
                int countPay = Global.netProEngine.GetPaymentCountByCondition("1=1");
                if (this.PaymentsCount != countPay)
                {
                    string st = "select id,members from Payment where 1=1 order by id desc";
                    this.PaymentsT = Global.netEngine.FindForStrings(st, "Payment");
                }
            }
            catch
            {
            }

            // The item sorter is detached while rows are added, so the list is not re-sorted on
            // every insert. The finally block restores it even if adding a project throws.
            ListViewColumnSorter oldSorter = (ListViewColumnSorter)lv.ListViewItemSorter;
            try
            {
                lv.ListViewItemSorter = null;
                //遍历后加载
                Project p = null;
                for (int i = 0; i < projects.Length; i++)
                {
                    p = projects[i];
                    this.AddProjectToListView(p, lv);
                }
            }
            catch
            {
            }
            finally
            {
                lv.ListViewItemSorter = oldSorter;
            }

            this.lblProRecordCount.Text = string.Format("共 {0} 个订单", lv.Items.Count);

        }
        /// <summary>
        /// Applies role visibility before adding a row. Type 3 sees every project. Type 4 sees
        /// projects whose customerManager is itself or a name in Global.UserCanManageUserNamesArr.
        /// Type 5 sees only its own. Any other type sees projects only when the user is admin.
        /// Rejected projects are skipped silently.
        /// </summary>
        public void AddProjectToListView(Project project, ListView lv)
        {
            if (project == null) return;
            //如果是负责人，只能进入自己负责的订单
            Project p = project;
            if (Global.User.types == 3)//客户经理
            {
            }
            else if (Global.User.types == 4)//项目经理
            {
                // The manager name is trimmed and lower-cased, but the current user name is only
                // lower-cased. For example, "Tom " matches user "tom".
                if (p.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                {
                    //进一步检查是否自己管理的业务员
                    if (Share.IsStringInArray(p.customerManager, Global.UserCanManageUserNamesArr) == false)
                    {
                        return;
                    }
                }
            }
            else if (Global.User.types == 5)//翻译，只看自己的项目申请
            {
                if (p.customerManager.ToLower().Trim() != Global.UserName.ToLower())
                {
                    return;
                }
            }
            else//财务等其它人员
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    return;
                }
            }
           

            ListViewItem item = new ListViewItem();
            lv.Items.Add(item);
            this.SetListViewItemValue(item, project);
            
        }
        /// <summary>
        /// Unlike AddProjectToListView, this applies no role filter and places the row at the given
        /// index instead of appending it.
        /// </summary>
        public void InsertProjectToListView(Project project, ListView lv,int index)
        {
            if(project == null) return;

            ListViewItem item = new ListViewItem();
            lv.Items.Insert(index, item);
            this.SetListViewItemValue(item, project);
        }
        /// <summary>
        /// Builds a project row in fixed column order. The columns run from manager, customer,
        /// contact, id and name, through languages, kind, project manager, dates, counts,
        /// difficulty, stars, work and prices, to state, manager again and payment fields.
        /// Sub-items are cleared first, so an existing row can be refilled in place. The Project is
        /// kept in Tag.
        /// </summary>
        public void SetListViewItemValue(ListViewItem item, Project obj)
        {
            if (item == null) return;
            if (obj == null) return;

            item.SubItems.Clear();
            item.Tag = obj;
            item.Text = Global.GetUserNameByName(obj.customerManager);
            if (item.Text.Length < 1)
            {
                item.Text = "未指定";
            }
            //客户                     
            item.SubItems.Add(Global.GetCustomerNameById(obj.customer));
            item.SubItems.Add(obj.customerContacter);
            if (obj.code.Length > 0)
            {
                item.SubItems.Add(obj.id.ToString());
            }
            else
            {
                item.SubItems.Add(obj.id.ToString());
            }
            item.SubItems.Add(obj.name);
            //语言
            if (obj.exIntF == 0 | obj.exIntF == 1)
            {
                item.SubItems.Add(Global.GetLanguageNameById(obj.sourceLanguage) + "-->" + Global.GetLanguageNameById(obj.targetLanguage));
            }
            else if(obj.exIntF == 2 | obj.exIntF == 3)
            {
                item.SubItems.Add(obj.exStringJ);
            }
            else
            {
                item.SubItems.Add("");
            }
            // This replaces the value on the project object itself, not only in the displayed
            // text.
            if (obj.exStringA == "B") obj.exStringA = "笔译";
            item.SubItems.Add(obj.exStringC + " " + obj.exStringA + " " + obj.exStringB);
            item.SubItems.Add(Global.GetUserNameByName(obj.projectManager));
            string beginDate = "";
            string endDate = "";
            // Dates that fail to parse are shown as empty columns instead of stopping the row.
            try
            {
                beginDate = DateTime.Parse(obj.beginDate).ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            item.SubItems.Add(beginDate);
            try
            {
                endDate = DateTime.Parse(obj.proEndDate).ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            item.SubItems.Add(endDate);
            if (obj.exIntF == 2)
            {
                item.SubItems.Add("");
                item.SubItems.Add(Share.Get1String(obj.difficulty, '|'));
            }
            else
            {
                item.SubItems.Add(obj.exIntC.ToString());
                item.SubItems.Add(Share.Get1String(obj.difficulty, '|'));
            }
            // The difficulty text is split on '=' and the second part is parsed as an integer. A
            // non-numeric value leaves it at 0 before Share.GetProStar turns it into the star
            // column.
            string dif = Share.Get2String(obj.difficulty, '=');
            int A = 0;
            try
            {
                A = int.Parse(dif);
            }
            catch
            {
            }
            dif = Share.GetProStar(A);
            item.SubItems.Add(dif);
            if (obj.exIntF == 2)
            {
                item.SubItems.Add("");
                item.SubItems.Add("");
            }
            else
            {
                item.SubItems.Add(obj.workCount.ToString());
                item.SubItems.Add(obj.price.ToString("f2"));
            }
            //结算价格
            
            item.SubItems.Add(obj.totalPrice.ToString("f2"));
            //订单状态

            try
            {
                string stateName = Global.GetProjectStateName(obj);
                item.SubItems.Add(stateName);
                // State image 1 marks state -1000, 2 marks state 100, and every other state uses
                // image 0. The index stays at its previous value if the state name lookup throws
                // first.
                item.StateImageIndex = 0;
                if (obj.state == -1000) item.StateImageIndex = 1;
                if (obj.state == 100) item.StateImageIndex = 2;
            }
            catch
            {
            }

            item.SubItems.Add(item.Text);

            item.SubItems.Add(Share.GetPayHString(obj.exIntH));
            item.SubItems.Add(obj.paidPrice.ToString("f2"));
            // The payment id is looked up in the cached PaymentsT rows only when exIntI is
            // non-zero.
            if (obj.exIntI == 0)
            {
                item.SubItems.Add("");
            }
            else
            {
                item.SubItems.Add(Share.GetProPaymentId(obj.id, obj.code,this.PaymentsT));
            }
            item.SubItems.Add(Share.GetPayIString(obj.exIntI));
            // The remark column is added only when exIntI is 1, so other rows end one sub-item
            // shorter.
            if (obj.exIntI == 1)
            {
                item.SubItems.Add(obj.payRemark);
            }

        }
        //记录
        public void SetListViewItemValue(ListViewItem item, Record obj)
        {
            if (item == null) return;
            if (obj == null) return;

            item.Tag = obj;
            item.SubItems.Clear();
            item.Text = (item.Index + 1).ToString();
            item.SubItems.Add(obj.customerName);
            item.SubItems.Add(obj.types);
            string date = "";
            try
            {
                date = DateTime.Parse(obj.exDateA).ToString("yyyy-MM-dd");
            }
            catch
            {
            }
            item.SubItems.Add(date);
            item.SubItems.Add(obj.content);
            item.SubItems.Add(obj.exStringA);
            string state = "未执行";
            if (obj.state == 1) state = "已执行";
            item.SubItems.Add(state);
            item.SubItems.Add(obj.remark);
            string date2 = "";
            try
            {
                if (obj.state == 1)
                {
                    date2 = DateTime.Parse(obj.exDateB).ToString("yyyy-MM-dd");
                }
            }
            catch
            {
            }
            item.SubItems.Add(date2);


        }



        private void miRefresh_Click(object sender, EventArgs e)
        {
            this.Act_RefreshCustomer();
        }

        /// <summary>
        /// Rebuilds and fully expands the navigation tree, then reselects the node for NowGroup.
        /// DoEvents between the steps lets the window process pending messages and repaint while
        /// the tree is rebuilt.
        /// </summary>
        private void spmiRefreshUserGroup_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.LoadNavTree();
            Application.DoEvents();
            this.tvNav.ExpandAll();
            Application.DoEvents();
            this.FoucusToNowGroup(NowGroup);
        }

        public void FoucusToNowGroup(int nowGroup)
        {
            this.SelectTreeNodeByTag(nowGroup);
        }
        /// <summary>
        /// A negative tag always selects the first child of the root, even for ids such as -20. For
        /// example, refreshing while viewing orders lands on that first node. A non-negative tag is
        /// searched among the group nodes under the root's second child, falling back to the first
        /// child when nothing is selected. Any tree shape error is swallowed.
        /// </summary>
        public void SelectTreeNodeByTag(int tag)
        {

            if (tag < 0)
            {
                try
                {
                    this.tvNav.SelectedNode = this.tvNav.Nodes[0].Nodes[0];
                }
                catch
                {
                }
                return;
            }
            else
            {

                try
                {
                    TreeNode node = null;
                    for (int i = 0; i < this.tvNav.Nodes[0].Nodes[1].Nodes.Count; i++)
                    {
                        node = this.tvNav.Nodes[0].Nodes[1].Nodes[i];
                        int groupId = (int)node.Tag;
                        if (groupId == tag)
                        {
                            this.tvNav.SelectedNode = node;
                            break;
                        }
                    }
                    if (this.tvNav.SelectedNode == null)
                    {
                        this.tvNav.SelectedNode = this.tvNav.Nodes[0].Nodes[0];
                    }
                }
                catch
                {
                }
                return;
            }

        }

        /// <summary>
        /// The timer is disabled before AppLoad, so startup loading runs once even if it takes
        /// longer than the interval. The finally block keeps it disabled and restores the cursor
        /// whether or not AppLoad throws.
        /// </summary>
        private void timerInit_Tick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.timerInit.Enabled = false;
            try
            {
                AppLoad();
            }
            catch
            {
            }
            finally
            {
                this.timerInit.Enabled = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            Act_Add();
        }

        private void btnModifyCustomer_Click(object sender, EventArgs e)
        {
            Act_Modify();
        }

        private void pnlBasic_Click(object sender, EventArgs e)
        {
            this.edtId.Focus();
            this.edtId.Select(0, 0);
        }

        /// <summary>
        /// Toggling the checkbox rebuilds the navigation tree through the refresh handler and then
        /// reselects the current group.
        /// </summary>
        private void chbxOnlyMy_CheckedChanged(object sender, EventArgs e)
        {
            this.spmiRefreshUserGroup_Click(null, EventArgs.Empty);
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Act_ShowProjectDetail();
        }

                               

        private void pnlBasic_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clears the basic fields first, so a tab switch never shows details left over from
        /// another customer, then loads the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Act_InitCustomerDetail();
            this.Act_ShowCustomerDetail();
        }

        private void btnProAdd_Click(object sender, EventArgs e)
        {
            this.Act_AddProject();
        }

        private void btnProModify_Click(object sender, EventArgs e)
        {
            this.Act_ModifyProject();
        }

        

        
    }
}
