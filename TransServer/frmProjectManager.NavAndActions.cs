/*
 * Builds the project manager form's navigation tree and carries out the form's actions on
 * projects, members, tasks, marks, users and settings. The tree is laid out by position. The first
 * root node holds the all-projects node at index 0 and the grouping node at index 1.
 * SelectTreeNodeByTag and Act_NewGroup reach group nodes through that fixed path and tell them
 * apart from the status nodes by an int Tag. The project actions resolve the selected project or
 * user through CheckSelect or CheckSelectUser, which warn and return false when nothing is
 * selected. They confirm destructive steps with an OK/Cancel box, then call Share or Global
 * engines and refresh LV, lvTask or lvMark. Other actions open modal dialogs or start the external
 * UserManager.exe and NetDBManager.exe tools with the session's identity, and many steps swallow
 * exceptions so that a failed lookup simply ends the action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Diagnostics;

using System.Data.SqlClient;


using LocalService;

namespace TransServer
{
    public partial class frmProjectManager : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds tvNav from scratch. It creates one root node whose children, in this order, are
        /// AllProject, ProjectGroup, ProStatic and the payment node, and it adds the admin sections
        /// when bIsAdmin holds. Child order matters because other methods index Nodes[0].Nodes[1]
        /// to reach ProjectGroup. Tags mix strings and ints; the int tags under ProjectGroup are
        /// group ids, which SelectTreeNodeByTag matches.
        /// </summary>
        public void LoadNavTree()
        {
            bool bIsAdmin = false; 

            // Clear is guarded so that a failure while removing the old nodes does not stop the
            // rebuild.
            try
            {
                tvNav.Nodes.Clear();
            }
            catch { }

            TreeNode pNode = new TreeNode();
            pNode.Text = "项目管理";
            pNode.Tag = "ProjectManager";

            pNode.ImageIndex = 0;
            pNode.SelectedImageIndex = 0;

            tvNav.Nodes.Add(pNode);

            TreeNode subNode = new TreeNode();
            subNode.Text = "全部项目";
            subNode.Tag = "AllProject";
            subNode.ImageIndex = 1;
            subNode.SelectedImageIndex = 1;

            TreeNode subSubNode = new TreeNode();
            subSubNode.Text = "项目分组";
            subSubNode.Tag = "ProjectGroup";
            subSubNode.ImageIndex = 2;
            subSubNode.SelectedImageIndex = 2;

            // AllProject must be added first and ProjectGroup second. SelectTreeNodeByTag
            // addresses the all-projects node as Nodes[0].Nodes[0], and both it and Act_NewGroup
            // address the grouping node as Nodes[0].Nodes[1].
            pNode.Nodes.Add(subNode);
            pNode.Nodes.Add(subSubNode);

            // The four status nodes carry string tags. They sit ahead of the group nodes inside
            // ProjectGroup, but SelectTreeNodeByTag skips them because it matches only int tags.
            TreeNode node1 = new TreeNode();
            node1.Text = "待处理项目";
            node1.Tag = "projecttodo";

            node1.ImageIndex = 3;
            node1.SelectedImageIndex = 3;
            subSubNode.Nodes.Add(node1);


            TreeNode node2 = new TreeNode();
            node2.Text = "进行中项目";
            node2.Tag = "projectnow";

            node2.ImageIndex = 3;
            node2.SelectedImageIndex = 3;
            subSubNode.Nodes.Add(node2);

            TreeNode node3 = new TreeNode();
            node3.Text = "已结束项目";
            node3.Tag = "projectend";

            node3.ImageIndex = 3;
            node3.SelectedImageIndex = 3;
            subSubNode.Nodes.Add(node3);

            TreeNode node4 = new TreeNode();
            node4.Text = "同意付款项目";
            node4.Tag = "projectcanpay";

            node4.ImageIndex = 3;
            node4.SelectedImageIndex = 3;
            subSubNode.Nodes.Add(node4);

            TreeNode tempNode = null;
            model.ProjectGroup[] nowArray;
            nowArray = new model.ProjectGroup[0];

            model.ProjectGroup nowPg;
            // Each group becomes a child of ProjectGroup tagged with its int id. When the
            // show-manager option is on, the creator's real name is appended in brackets, e.g.
            // group "A" created by a user whose real name is "B" shows as "A [B]". The fixed
            // fallback text is used when the lookup returns an empty string.
            for (int i = 0; i < nowArray.Length; i++)
            {
                nowPg = nowArray[i]; 

                tempNode = new TreeNode();
                tempNode.Text = nowPg.name;
                if (Global.IsShowProjectGroupManagerOnNavTree)
                {
                    string sUserTrueName = Global.GetUserTrueNameById(nowPg.createUser);
                    if (sUserTrueName.Length < 1) sUserTrueName = "未知";
                    tempNode.Text = string.Format("{0} [{1}]", nowPg.name,sUserTrueName);
                }
                tempNode.Tag = nowPg.id;

                tempNode.ImageIndex = 3;
                tempNode.SelectedImageIndex = 3;

                subSubNode.Nodes.Add(tempNode);
            }

            // The statistics branch is kept in subNodeX because the end of this method may
            // collapse it again after ExpandAll.
            TreeNode subNodeX = new TreeNode();
            subNodeX.Text = "统计与报表";
            subNodeX.Tag = "ProStatic";
            subNodeX.ImageIndex = 2;
            subNodeX.SelectedImageIndex = 2;

            pNode.Nodes.Add(subNodeX);

            TreeNode subSubNode2 = new TreeNode();
            subSubNode2.Text = "项目总况表";
            subSubNode2.Tag = "ProInfoStatic";

            subSubNode2.ImageIndex = 3;
            subSubNode2.SelectedImageIndex = 3;
            subNodeX.Nodes.Add(subSubNode2);

            TreeNode subSubNode3 = new TreeNode();
            subSubNode3.Text = "译员费用表";
            subSubNode3.Tag = "ProStaticUserWork";

            subSubNode3.ImageIndex = 3;
            subSubNode3.SelectedImageIndex = 3;
            subNodeX.Nodes.Add(subSubNode3);

            TreeNode subNodeY = new TreeNode();
            subNodeY.Text = "译费付款处理";
            // This tag is an int, while its two children use the strings "-301" and "-302". Code
            // that reads these tags has to test the type before comparing values.
            subNodeY.Tag = (int)-30;

            subNodeY.ImageIndex = 4;
            subNodeY.SelectedImageIndex = 4;
            pNode.Nodes.Add(subNodeY);

            TreeNode subSubNodeY1 = new TreeNode();
            subSubNodeY1.Text = "译费付款申请";
            subSubNodeY1.Tag = "-301";

            subSubNodeY1.ImageIndex = 9;
            subSubNodeY1.SelectedImageIndex = 9;
            subNodeY.Nodes.Add(subSubNodeY1);

            TreeNode subSubNodeY2 = new TreeNode();
            subSubNodeY2.Text = "付款申请记录";
            subSubNodeY2.Tag = "-302";

            subSubNodeY2.ImageIndex = 6;
            subSubNodeY2.SelectedImageIndex = 6;
            subNodeY.Nodes.Add(subSubNodeY2);

            // The user, database, communication and system sections are added as further root
            // nodes after the project root, so tvNav.Nodes[0] stays the project root either way.
            if (bIsAdmin)
            {
                TreeNode pNodeUser = new TreeNode();
                pNodeUser.Text = "用户管理";
                pNodeUser.Tag = "UserManagerAll";

                pNodeUser.ImageIndex = 0;
                pNodeUser.SelectedImageIndex = 0;

                tvNav.Nodes.Add(pNodeUser);

                subNode = new TreeNode();
                subNode.Text = "综合管理";
                subNode.Tag = "UserManager";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeUser.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "新建用户";
                subNode.Tag = "NewUser";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeUser.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "权限设置";
                subNode.Tag = "UserRight";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeUser.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "工作量统计";
                subNode.Tag = "UserWorkStatic";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeUser.Nodes.Add(subNode);


                TreeNode pNodeDatabase = new TreeNode();
                pNodeDatabase.Text = "综合库管理";
                pNodeDatabase.Tag = "DBManager";

                pNodeDatabase.ImageIndex = 0;
                pNodeDatabase.SelectedImageIndex = 0;

                tvNav.Nodes.Add(pNodeDatabase);

                subNode = new TreeNode();
                subNode.Text = "词库管理";
                subNode.Tag = "DictManager";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeDatabase.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "术语管理";
                subNode.Tag = "TermManager";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeDatabase.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "记忆库管理";
                subNode.Tag = "MemManager";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeDatabase.Nodes.Add(subNode);


                TreeNode pNodeIM = new TreeNode();
                pNodeIM.Text = "通讯管理";
                pNodeIM.Tag = "TQManager";

                pNodeIM.ImageIndex = 0;
                pNodeIM.SelectedImageIndex = 0;

                tvNav.Nodes.Add(pNodeIM);

                subNode = new TreeNode();
                subNode.Text = "通讯权限设置";
                subNode.Tag = "TQRight";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeIM.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "发送广播消息";
                subNode.Tag = "SendSysMessage";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeIM.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "查看在线用户";
                subNode.Tag = "OnlineUser";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeIM.Nodes.Add(subNode);

                

                TreeNode pNodeSys = new TreeNode();
                pNodeSys.Text = "系统设置";
                pNodeSys.Tag = "SysManager";

                pNodeSys.ImageIndex = 0;
                pNodeSys.SelectedImageIndex = 0;

                tvNav.Nodes.Add(pNodeSys);

                subNode = new TreeNode();
                subNode.Text = "统计规则设置";
                subNode.Tag = "StaticSetup";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeSys.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "修改我的密码";
                subNode.Tag = "ChangePassword";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeSys.Nodes.Add(subNode);

                subNode = new TreeNode();
                subNode.Text = "本单位信息";
                subNode.Tag = "SelfCompanyInfo";

                subNode.ImageIndex = 3;
                subNode.SelectedImageIndex = 3;
                pNodeSys.Nodes.Add(subNode);
            }

            // ExpandAll opens every branch first; the check below then collapses the statistics
            // node again when the group count reaches the threshold.
            tvNav.ExpandAll();
            // The threshold is 4 groups, or 10 on a primary screen taller than 850 pixels. For
            // example, 5 groups on a 768-pixel screen gives 5 >= 4, so ProStatic is collapsed; on
            // a 1080-pixel screen, 5 < 10 leaves it open.
            int nShowProjectGroupCount = 4; 

            if (Screen.PrimaryScreen.Bounds.Height > 850)
            {
                nShowProjectGroupCount = 10; 
            }
            if (!(nowArray.Length < nShowProjectGroupCount))
            {
                subNodeX.Collapse(); 
            }
        }

        /// <summary>
        /// Forwards a group id to SelectTreeNodeByTag; a negative id selects the all-projects node
        /// instead of a group.
        /// </summary>
        public void FoucusToNowGroup(int nowGroup)
        {
            SelectTreeNodeByTag(nowGroup);
        }

        /// <summary>
        /// Selects a tvNav node by value. A negative tag selects AllProject; otherwise the children
        /// of ProjectGroup are scanned for an int tag equal to tag, and the string-tagged status
        /// nodes are skipped. If the tree has no selected node after the scan, the first
        /// ProjectGroup child is selected. If some node was already selected and nothing matches,
        /// that node stays selected. All errors, such as a tree that is not yet built, are
        /// swallowed.
        /// </summary>
        public void SelectTreeNodeByTag(int tag)
        {
            if (tag < 0)
            {
                try
                {
                    tvNav.SelectedNode = tvNav.Nodes[0].Nodes[0];
                }
                catch { }
                return;
            }
            try
            {
                TreeNode node = null;
                
                for (int i = 0; i < tvNav.Nodes[0].Nodes[1].Nodes.Count; i++)
                {
                    node = tvNav.Nodes[0].Nodes[1].Nodes[i];
                    // A Tag can be a string here, so the type test must come before the unboxing
                    // cast.
                    if (!(node.Tag is int)) continue;
                    int tempInt = (int)node.Tag;
                    if (tempInt == tag)
                    {
                        tvNav.SelectedNode = node;
                        break;
                    }
                }
                if (tvNav.SelectedNode == null)
                {
                    tvNav.SelectedNode=tvNav.Nodes[0].Nodes[1].Nodes[0];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the Project stored in the Tag of the first selected item. It returns null when
        /// the list is empty, nothing is selected or the Tag is null. A Tag of another type throws
        /// InvalidCastException, which CheckSelect catches.
        /// </summary>
        public model.Project GetSelectedProjectFromListView(System.Windows.Forms.ListView lv)
        {
            model.Project p = null;
            if (lv.Items.Count < 1) return p;
            if (lv.SelectedItems.Count < 1) return p;

            ListViewItem lvi = lv.SelectedItems[0];
            p = (model.Project)lvi.Tag;
            return p;
        }


        /// <summary>
        /// Returns the text of the first selected item, or an empty string when nothing is
        /// selected. Callers treat an empty string as no selection, so a row with empty text also
        /// counts as none.
        /// </summary>
        public string GetSelectedUserNameFromListView(System.Windows.Forms.ListView lv)
        {
            string p = "";
            if (lv.Items.Count < 1) return p;
            if (lv.SelectedItems.Count < 1) return p;

            ListViewItem lvi = lv.SelectedItems[0];
            p = lvi.Text;
            return p;
        }

        /// <summary>
        /// Reads the bid id from the third column (SubItems[2]) of the first selected item. A row
        /// with fewer than three columns throws ArgumentOutOfRangeException, which CheckSelectBid
        /// catches.
        /// </summary>
        public string GetSelectedBidIdFromListView(System.Windows.Forms.ListView lv)
        {
            string p = "";
            if (lv.Items.Count < 1) return p;
            if (lv.SelectedItems.Count < 1) return p;

            ListViewItem lvi = lv.SelectedItems[0];
            p = lvi.SubItems[2].Text; 
            return p;
        }

        /// <summary>
        /// Resolves the selected LV project into obj and returns whether one was found, showing a
        /// warning only when showMessage is true. If the lookup throws, obj keeps the value passed
        /// in, so callers pass null to make a failure read as no selection.
        /// </summary>
        public bool CheckSelect(ref model.Project obj, bool showMessage)
        {
            bool bResult = false;
            try
            {
                obj = GetSelectedProjectFromListView(LV);
            }
            catch { }
            if (obj != null)
            {
                bResult = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个项目！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            return bResult;
        }

        /// <summary>
        /// Unlike GetSelectedProjectFromListView, a Tag that is not a ProState is caught here and
        /// yields null. Act_DeleteProTask takes null to mean a member row without a task.
        /// </summary>
        public model.ProState GetSelectedProState(System.Windows.Forms.ListView lv)
        {
            model.ProState p = null;
            if (lv.Items.Count < 1) return p;
            if (lv.SelectedItems.Count < 1) return p;

            ListViewItem lvi = lv.SelectedItems[0];
            try
            {
                p = (model.ProState)lvi.Tag;
            }
            catch { }
            return p;
        }

        /// <summary>
        /// Follows the same contract as CheckSelect, for a user name from lv. Success means a
        /// non-empty name, and a lookup that throws leaves userName as it was passed in.
        /// </summary>
        public bool CheckSelectUser(ref string userName, bool showMessage, System.Windows.Forms.ListView lv)
        {
            bool bResult = false;
            try
            {
                userName = GetSelectedUserNameFromListView(lv);
            }
            catch { }
            if (userName != "")
            {
                bResult = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个用户！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            return bResult;
        }

        /// <summary>
        /// Follows the same contract for the bid id in the third column; an empty id counts as no
        /// selection.
        /// </summary>
        public bool CheckSelectBid(ref string BidId, bool showMessage, System.Windows.Forms.ListView lv)
        {
            bool bResult = false;
            try
            {
                BidId = GetSelectedBidIdFromListView(lv);
            }
            catch { }
            if (BidId != "")
            {
                bResult = true;
            }
            else
            {
                if (showMessage)
                {
                    MessageBox.Show("请先选择一个竞标！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            return bResult;
        }

        /// <summary>
        /// Deletes a project after an OK/Cancel confirmation. The list row is removed and the
        /// project count refreshed only when Share.DeleteProject reports success, so a failed
        /// delete leaves the list unchanged.
        /// </summary>
        public void DeleteProject(model.Project obj)
        {
            string warningMessage = "删除操作将把项目从系统中彻底删除，是不可恢复的！建议将该项目停用而不删除。\r\n确实要删除所选择项目吗？";

            if (!(MessageBox.Show(warningMessage, "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK))
                return; //如果不是OK

            bool result = Share.DeleteProject(obj, true );
            if (result == false)
            {
                MessageBox.Show("删除失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            DeleteProjectFromListView(obj,LV);
            FreshProjectsNum();
        }

        /// <summary>
        /// Removes the first item whose Project id equals obj.id. Items with a null Tag are
        /// skipped, but every non-null Tag must be a Project or the cast throws. A null obj removes
        /// nothing.
        /// </summary>
        public void DeleteProjectFromListView(model.Project obj, System.Windows.Forms.ListView lv)
        {
            if (obj == null)
            {
            }
            else
            {
                model.Project p = null;
                for (int i = 0; i < lv.Items.Count; i++)
                {
                    p = (model.Project)(lv.Items[i].Tag);
                    if (p == null) continue;
                    if (obj.id == p.id)
                    {
                        lv.Items[i].Remove();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a project row opens that project for viewing.
        /// </summary>
        private void LV_DoubleClick(object sender, System.EventArgs e) { Act_View(); return;  }
        
        private void Act_Add()
        {
            // Projects are not created from this form; this only tells the user that projects come
            // from orders.
            MessageBox.Show("提示：项目是订单管理中创建订单时生成的，需要通过订单管理创建订单从而生成项目。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return;
        }

        private void Act_Modify()
        {

            model.Project p = null;
            // Stops when no project is selected; CheckSelect has already shown the warning.
            if (!CheckSelect(ref p, true)) return;

            frmModifyProject2 frm = new frmModifyProject2();
            frm.ProjectId = p.id;
            // The handler is attached before ShowDialog so that changes saved inside the dialog
            // reach DoModifyFinished. The dialog result itself triggers nothing here.
            frm.ModifyFinished += new frmModifyProject2.ModifyHandle(this.DoModifyFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void Act_ProDatabase()
        {
            // Moves to the database page inside the project-work tab; errors from either switch
            // are ignored.
            try
            {
                tabControl1.SelectedTab = this.tabPageProDo;
                tabControlProDo.SelectedTab = this.tabPageDatabase;
            }
            catch { }
        }

        private void Act_DisableProject()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            DisableProject(p);
        }

        private void Act_CloseProject()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            CloseProject(p);
        }

        private void Act_EnableProject()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            EnableProject(p);
        }

        private void Act_UnCloseProject()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            EnableProject(p);
        }

        private void Act_RefreshProject()
        {
            //重新加载
            try
            {
                // Reloads the page that is currently shown, keyed by NowPageIndex, so the page
                // position stays as it was.
                LoadPageProjects(this.NowPageIndex);
            }
            catch { }
        }

        /// <summary>
        /// Selects the LV row whose Project id equals nowProId, then makes that row's project
        /// NowProject and shows its detail. With ids 4, 9 and 12 and nowProId 9, the second row is
        /// chosen. A negative id, a missing id or a failed Tag cast selects the first row instead.
        /// An empty list does nothing.
        /// </summary>
        private void FoucusToNowProject(int nowProId)
        {

            if (LV.Items.Count > 0)
            {
                bool isFind = false;
                if (nowProId >= 0)
                {
                    try
                    {

                        for (int i = 0; i < LV.Items.Count; i++)
                        {
                            if (nowProId == ((model.Project)LV.Items[i].Tag).id)
                            {
                                isFind = true;
                                LV.Items[i].Selected = true;
                                break;
                            }
                        }

                    }
                    catch { }
                }
                if (isFind == false)
                {
                    // Falls back to the first row, so that NowProject and the detail panel always
                    // follow some project while the list has rows.
                    LV.Items[0].Selected = true;

                }
                try
                {
                    this.NowProject = (model.Project)LV.SelectedItems[0].Tag;

                    Act_ShowProjectDetail();
                }
                catch { }
            }
        }

        private void Act_Delete()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            DeleteProject(p);
        }

        private void Act_View()
        {
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            // exIntF picks the viewer. A value of 0 opens frmViewProject, whose OK result writes
            // frm.ViewProject back into the selected row. Any other value opens frmModifyProjectK
            // in view-only mode, whose result changes nothing here.
            if (p.exIntF == 0)
            {
                frmViewProject frm = new frmViewProject();
                frm.ProjectId = p.id;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.SetListViewItemValue(LV.SelectedItems[0], frm.ViewProject);
                }
            }
            else
            {
                frmModifyProjectK frm = new frmModifyProjectK();
                frm.ProjectId = p.id;
                frm.IsView = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }   
            }
        }

        private void Act_PagePrev()
        {
            // Requests the page before PageIndex, e.g. page 2 when on page 3; no bound is checked
            // at this point.
            LoadPageProjects(this.PageIndex - 1);
        }

        private void Act_PageNext()
        {
            LoadPageProjects(this.PageIndex + 1);
        }

        private void Act_UserManager()
        {
            Process p = null;
            try
            {
                string s = "UserName={0} IgnoreLoginCheck={1} UserId={2} CheckString={3}";
                // The child tool receives the session's user name, id and check string along with
                // IgnoreLoginCheck=true; the password goes in the environment it inherits, off the
                // command line, and is taken out of this process's environment again below.
                string startArg = string.Format(s, Global.UserName, "true", Global.UserId, Global.CheckString);
                Environment.SetEnvironmentVariable("UserManagerPassword", Encrypt.DecryptString(Global.User.password, 123));
                p = Process.Start("UserManager.exe", startArg  );

                // Blocks until the child's main window is ready for input, so the password stays
                // in this process's environment until then.
                p.WaitForInputIdle();
            }
            catch { }
            // Clearing runs outside the try, so it happens even when the start or the wait fails;
            // the child already holds its own copy of the environment.
            Environment.SetEnvironmentVariable("UserManagerPassword", null);
        }

        private void Act_AddUser()
        {
            frmAddUser frm = new frmAddUser();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Reloads Global.Users after a user is added, so that later name lookups
                    // include the new user. A failed reload keeps the old list.
                    Global.Users = Global.netUserEngine.GetAllUserFromCatch();
                }
                catch { }
            }
        }
        private void Act_AddCustomer()
        {
            frmAddCustomer frm = new frmAddCustomer();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Reloads Global.Customers after a customer is added; a failed reload keeps
                    // the old list.
                    Global.Customers = Global.netCustomerEngine.GetAllCustomer();
                }
                catch { }
            }
        }
        private void Act_CustomerManager()
        {
            frmCustomerManager frm = new frmCustomerManager();
            frm.ShowDialog();
        }

        private void Act_UserRight()
        {
            frmUserRightBegin frm = new frmUserRightBegin();
            frm.ShowDialog();
        }

        private void Act_TQRight()
        {
            frmUserIMRightBegin frm = new frmUserIMRightBegin();
            frm.ShowDialog();
        }

        private void Act_OnlineUser()
        {
            frmOnlineUser frm = new frmOnlineUser();
            frm.ShowDialog();
        }

        private void Act_SendSysMessage()
        {
            // Broadcasting is allowed only when the IM feature is enabled. SetXUserName receives
            // "-1" instead of a user name.
            if (Global.IsEnableIM)
            {
                frmSendSysMessage f = new frmSendSysMessage();
                f.SetXUserName("-1");
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("不能发送广播消息，因为没有开通通讯功能。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Starts NetDBManager.exe, optionally opening startModule. The permission check is skipped
        /// for the user named admin, in any case. Other users need the per-user setting
        /// "&lt;id&gt;_IsUserEnableManagerNetDB" to read "1" after trimming, e.g.
        /// "7_IsUserEnableManagerNetDB" for user id 7. When startModule is non-empty they also need
        /// the menu right mapped from it, case-insensitively: dictmanager to 2000, termmanager to
        /// 3000, memmanager to 4000.
        /// </summary>
        private void Act_DBManager(string startModule,bool isSingleMode )
        {
            if (Global.User.name.ToLower() != "admin")
            {
                bool bIsEnableManagerNetDB = false;
                string sNameIsEnableManagerNetDB = Global.User.id.ToString() + "_IsUserEnableManagerNetDB";

                string sValueIsEnableManagerNetDB = Global.netEngine.GetSettingValue(sNameIsEnableManagerNetDB).Trim();
                if (sValueIsEnableManagerNetDB == "1")
                {
                    bIsEnableManagerNetDB = true;
                }


                if (bIsEnableManagerNetDB)
                {
                    if (startModule == null) startModule = "";
                    startModule = startModule.Trim();

                    string sMenuCode = "";
                    if (startModule.ToLower() == "dictmanager")
                    {
                        sMenuCode = "2000";
                    }
                    else if (startModule.ToLower() == "termmanager")
                    {
                        sMenuCode = "3000";
                    }
                    else if (startModule.ToLower() == "memmanager")
                    {
                        sMenuCode = "4000";
                    }

                    // Any non-empty module is checked with IsUserHasRight, including an
                    // unrecognised one that leaves sMenuCode empty. An empty module needs only the
                    // setting.
                    if (startModule.Length > 0)
                    {
                        bIsEnableManagerNetDB = Global.netUserEngine.IsUserHasRight(Global.User.id, sMenuCode);
                    }
                }

                if (!bIsEnableManagerNetDB)
                {
                    MessageBox.Show("没有管理库权限！若想获得权限请与管理员联系。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Admin users skip the null handling above, so startModule is defaulted here as well
            // before it goes into the argument string.
            if (startModule == null) startModule = "";
            Process p = null;
            try
            {
                string s = "UserName={0} Password={1} IgnoreLoginCheck={2} UserId={3} CheckString={4} StartModule={5} SingleMode={6} AutoClose=true";
                // isSingleMode.ToString() yields "True" or "False", and AutoClose=true is fixed.
                // Failures to start or wait are swallowed, so the user sees no message if the tool
                // cannot be launched.
                string startArg = string.Format(s, Global.UserName, Encrypt.DecryptString(Global.User.password, 123), "true", Global.UserId, Global.CheckString, startModule, isSingleMode.ToString());
                p = Process.Start("NetDBManager.exe", startArg);

                p.WaitForInputIdle();
            }
            catch { }


            return;
        }

        private void Act_StaticSetup()
        {
            frmStaticSetup frm = new frmStaticSetup();
            frm.ShowDialog();
        }

        private void Act_ChangePassword()
        {
            frmChangeUserPassword frm = new frmChangeUserPassword();
            frm.UserName = Global.UserName;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //重新加载用户

                model.User u = null;
                // Reloads the user record after a successful change so that Global.User reflects
                // the stored row. Single quotes in the name are doubled for the condition, e.g.
                // a'b becomes name='a''b'. When several rows match, the last one wins; when none
                // match, Global.User is kept.
                string sql = string.Format("name='{0}'", (Global.UserName ?? "").Replace("'", "''"));
                model.User[] users = Global.netUserEngine.GetUserByCondition(sql);
                if (users.Length > 0)
                {
                    u = users[users.Length - 1];
                    Global.User = u;
                }

            }
        }

        private void Act_SelfCompanyInfo()
        {
            frmCompany frm = new frmCompany();
            frm.ShowDialog(); 
        }

        private void Act_Help()
        {
            try
            {
                // Opens the welcome topic inside help.chm; failures such as a missing file are
                // ignored.
                Help.ShowHelp(this, "help.chm", @"help\欢迎使用\欢迎使用.htm");
            }
            catch { }

            return;
        }

        private void Act_Suport()
        {
        }

        private void Act_About()
        {
            Form frm = null;
            // Global.VerCode picks the about form: "JY" and "MW" each have their own, and any
            // other value gets frmAbout.
            if (Global.VerCode == "JY")
            {
                frm = new frmAboutJY();
            }
            else if (Global.VerCode == "MW")
            {
                frm = new frmAboutMW();
            }
            else
            {
                frm = new frmAbout();
            }

            frm.ShowDialog();
        }

        /// <summary>
        /// Creates a project group through frmAddGroup with ManagerType 0. On OK, a node for it is
        /// appended under ProjectGroup with the same text format and int id tag that LoadNavTree
        /// uses, so SelectTreeNodeByTag can find it later.
        /// </summary>
        private void Act_NewGroup()
        {
            frmAddGroup frm = new frmAddGroup();
            frm.ManagerType = 0;/*项目分组*/
            frm.FGroup = new model.ProjectGroup();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //加到TREE中
                TreeNode node = new TreeNode();
                node.Text = frm.FGroup.name;
                if (Global.IsShowProjectGroupManagerOnNavTree)
                {
                    string sUserTrueName = Global.GetUserTrueNameById(frm.FGroup.createUser);
                    if (sUserTrueName.Length < 1) sUserTrueName = "未知";
                    node.Text = string.Format("{0} [{1}]", frm.FGroup.name, sUserTrueName);
                }
                node.Tag = frm.FGroup.id;

                node.ImageIndex = 3;
                node.SelectedImageIndex = 3;

                tvNav.Nodes[0].Nodes[1].Nodes.Add(node);

                //选中
                tvNav.SelectedNode = node;

            }
        }

        private void Act_ProStatic()
        {
            frmProStatic frm = new frmProStatic();
            frm.ShowDialog();
        }

        private void Act_ProStaticB()
        {
            frmProStaticB frm = new frmProStaticB();
            frm.ShowDialog();
        }

        private void Act_ProStaticB2()
        {
            frmProStaticB2 frm = new frmProStaticB2();
            frm.ShowDialog();
        }
        private void Act_ProStaticB3()
        {
            frmProStaticB5 frm = new frmProStaticB5();
            frm.ShowDialog();
        }
        private void Act_ProStaticB3K()
        {
            frmProStaticB3K frm = new frmProStaticB3K();
            frm.ShowDialog();
        }

         
        private void Act_ProInfoStatic()
        {
            frmProInfoStatic frm = new frmProInfoStatic();
            frm.ShowDialog();
        }

        private void Act_ProInfoStatic2()
        {
            frmProInfoStatic2 frm = new frmProInfoStatic2();
            frm.ShowDialog();
        }

        private void Act_Close()
        {
            this.Close();
        }

        /// <summary>
        /// Requires permission, a selected project in LV and a selected user in lvMark. The mark
        /// dialog reports back through DoAddProMarkFinished, which is attached before the dialog
        /// opens.
        /// </summary>
        private void Act_ProMark()
        {
            if (!CheckUserPermission()) return;

            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;

            string userName = "";
            if (!CheckSelectUser(ref userName, true, this.lvMark)) return;

            frmAddMark frm = new frmAddMark();
            frm.ProjectId = p.id;
            frm.ProjectName = p.name;
            frm.UserName = userName;
            frm.AddFinished += new frmAddMark.AddHandle(this.DoAddProMarkFinished);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void Act_StaticUserWork()
        {
            frmWorkStatic frm = new frmWorkStatic();
            // XUserName is given "-1" rather than a user name, the same value Act_SendSysMessage
            // passes to SetXUserName.
            frm.XUserName = "-1";
            frm.ShowDialog();
        }

        private void Act_StaticUserWork2()
        {
            frmWorkStatic3 frm = new frmWorkStatic3();
            frm.XUserName = "-1";
            frm.ShowDialog();
        }
        private void Act_MarkStatic()
        {
            // Requires the same permission, project and lvMark user as Act_ProMark, then shows
            // that user's mark statistics with the average hidden.
            if (!CheckUserPermission()) return;
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            string userName = "";
            if (!CheckSelectUser(ref userName, true, this.lvMark)) return;
            frmMarkStatic frm = new frmMarkStatic();
            frm.XUserName = userName;
            frm.IsShowAvgMark = false;
            frm.ShowDialog();

        }

        private void Act_DeleteProMark()
        {
            if (!CheckUserPermission()) return;
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            string userName = "";
            if (!CheckSelectUser(ref userName, true, this.lvMark)) return;

            string warningMessage = "确实要删除评分吗？";
            if (!(MessageBox.Show(warningMessage, "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK))
                return; //如果不是OK

            // After a confirmed delete succeeds, the selected lvMark row is rewritten through
            // Act_SetProMark. It keeps the same user name and second-column text and passes null
            // as the last argument, so the row stays in place instead of being removed.
            bool bResult = Share.DeleteProMark(p.id, userName);
            if (bResult)
            {
                ListViewItem lvi = lvMark.SelectedItems[0];
                Act_SetProMark(ref lvi, userName, lvi.SubItems[1].Text, null);

            }
        }

        private void Act_ProTask()
        {
            if (!CheckUserPermission()) return;

            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            frmAddTask frm = new frmAddTask();
            frm.ProjectId = p.id;
            frm.ProjectName = p.name;
            // The dialog receives the project id and name, and the text of the first selected
            // lvTask row as the user name.
            frm.UserName = this.lvTask.SelectedItems[0].Text;

            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Financers bypass CheckUserPermission; every other user must pass it. A selected lvTask
        /// row whose Tag is not a ProState is a member without a task. That member is removed
        /// through Share.DeleteProMember on NowProject, and the task, state and mark panels and the
        /// project's LV row are refreshed. Otherwise the row's ProState is deleted after
        /// confirmation.
        /// </summary>
        private void Act_DeleteProTask()
        {
            if (!CheckUserIsFinancer())
            {
                if (!CheckUserPermission()) return;
            }

            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            string userName = "";
            if (!CheckSelectUser(ref userName, true, this.lvTask)) return;

            model.ProState ps = GetSelectedProState(lvTask);
            if (ps == null)
            {
                //删除成员
                bool bResult1 = Share.DeleteProMember(ref NowProject, userName);

                // The three panels reload from NowProject.id, which Share.DeleteProMember may have
                // replaced through ref, and then the selected LV row is rewritten from it.
                Act_ShowProTask(NowProject.id);
                Act_ShowProState(NowProject.id);
                Act_ShowProMark(NowProject.id);

                try
                {
                    SetListViewItemValue(LV.SelectedItems[0], NowProject);
                }
                catch { }
                return;
            }

            //删除任务
            if (ps.exIntH == 1)
            {
                if (Global.UserName.ToLower() != "admin")
                {
                    string waringMessageX = "已付款任务不能删除，如果确定要删除请联系Admin管理员。";
                    MessageBox.Show(waringMessageX, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }


            string warningMessage = "确实要删除所选择用户任务吗？\r\n提示：删除是不可恢复的。";
            if (!(MessageBox.Show(warningMessage, "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK))
                return; //如果不是OK

            // On success the row is rewritten in place with null as the last argument, and then
            // Act_ShowProTask reloads the task list for p.id.
            bool bResult = Global.netProEngine.DeleteProState(ps);
            if (bResult)
            {
                ListViewItem lvi = lvTask.SelectedItems[0];
                Act_SetProTask(ref lvi, userName, lvi.SubItems[1].Text, null);
                //刷新项目费用
                Act_ShowProTask(p.id);
            }
        }

        /// <summary>
        /// Removes the selected lvTask user from NowProject after confirmation, using the same
        /// financer-or-permission gate as Act_DeleteProTask. NowProject is passed by ref, so the
        /// refreshes below and the LV row update use whatever project Share.DeleteProMember leaves
        /// there.
        /// </summary>
        private void Act_DeleteProMember()
        {
            if (!CheckUserIsFinancer())
            {
                if (!CheckUserPermission()) return;
            }
            
            model.Project p = null;
            if (!CheckSelect(ref p, true)) return;
            string userName = "";
            if (!CheckSelectUser(ref userName, true, this.lvTask)) return;

            string warningMessage = "确实要删除所选择成员吗？\r\n提示：删除是不可回复的。";
            if (!(MessageBox.Show(warningMessage, "提示信息", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK))
                return; //如果不是OK

            //删除成员

            bool bResult1 = Share.DeleteProMember(ref NowProject, userName);

            // The three panels reload from NowProject.id before the selected LV row is rewritten;
            // a missing LV selection at that step is ignored.
            Act_ShowProTask(NowProject.id);
            Act_ShowProState(NowProject.id);
            Act_ShowProMark(NowProject.id);

            try
            {
                SetListViewItemValue(LV.SelectedItems[0], NowProject);
            }
            catch { }
        }
    }
}
