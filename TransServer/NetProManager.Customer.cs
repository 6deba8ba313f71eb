/*
 * Drives the customer manager form's project file, project member, status, event, feedback,
 * summary, customer file and customer search actions. Button handlers pass a fixed category string
 * to shared Act_ methods. These methods map the string to one of the form's ListViews and act on
 * the first selected row, whose Tag carries the model object (Document or ProFeedback). Downloads
 * hand a document's position and name to frmGetFile. Deletes ask for confirmation, remove the
 * record through a Global engine, and only then drop the row and, for documents, the stored file.
 * Display methods query Global engines with condition strings and rebuild their lists, and most
 * actions depend on NowProject or NowCustomer being set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using model;

namespace TransServer
{
    partial class frmCustomerManager
    {

        #region 项目文件

        /// <summary>
        /// 下载项目文件
        /// </summary>
        private void Act_DownProFile(string fileType)
        {
            // Null, empty or whitespace-only categories return at once; the trimmed value is then
            // compared with the six project category literals using exact string equality.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            // The source list is the default, so a non-empty category that matches none of the six
            // literals below acts on the source file list.
            ListView LV = lvProSourceFileList;
            #region get lvFile name
            if (fileType == "原文")
            {
                LV = lvProSourceFileList;
            }
            else if (fileType == "译文")
            {
                LV = lvProTargetFileList;
            }
            else if (fileType == "双语")
            {
                LV = lvProDoubleFileList;
            }
            else if (fileType == "参考")
            {
                LV = lvProSampleFileList;
            }
            else if (fileType == "给客户")
            {
                LV = lvProToCustomerFileList;
            }
            else if (fileType == "其它")
            {
                LV = lvProOtherFileList;
            }
            #endregion
            #region
            // An empty list returns without any message; only a list that has rows but no
            // selection shows the warning below.
            if (LV.Items.Count < 1) return;
            #endregion
            #region
            if (LV.SelectedItems.Count > 0)
            {
                // The cast requires each row's Tag to hold a model Document, and it throws
                // otherwise. When several rows are selected, only the first one is used.
                Document doc = (Document)LV.SelectedItems[0].Tag;
                string filePosition = doc.docPosition;
                // The dialog receives the stored position and a TransFile carrying only the
                // document name, then runs modally; this method does nothing with its result.
                frmGetFile frm = new frmGetFile();
                frm.FilePosition = filePosition;
                TransFile getFile = new TransFile();
                getFile.name = doc.docName;
                frm.SetGetFile(getFile);
                frm.ShowDialog();
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            #endregion
        }
        /// <summary>
        /// Same flow as Act_DownProFile, but over the three customer file lists with the customer
        /// list as the default. Here "其它" selects lvCustomerOtherFileList, not the project's
        /// other-file list.
        /// </summary>
        private void Act_DownCustomerFile(string fileType)
        {
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView LV = lvCustomerFileList;
            #region get lvFile name
            if (fileType == "客户")
            {
                LV = lvCustomerFileList;
            }
            else if (fileType == "合同")
            {
                LV = lvContractFileList;
            }
            else if (fileType == "其它")
            {
                LV = lvCustomerOtherFileList;
            }
            #endregion
            #region
            if (LV.Items.Count < 1) return;
            #endregion
            #region
            if (LV.SelectedItems.Count > 0)
            {
                Document doc = (Document)LV.SelectedItems[0].Tag;
                string filePosition = doc.docPosition;
                frmGetFile frm = new frmGetFile();
                frm.FilePosition = filePosition;
                TransFile getFile = new TransFile();
                getFile.name = doc.docName;
                frm.SetGetFile(getFile);
                frm.ShowDialog();
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            #endregion
        }

        /// <summary>
        /// These handlers only forward a fixed category string, which must match the literals in
        /// the Act_ methods exactly because they compare with ==.
        /// </summary>
        private void btnProSourceFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("原文");
        }
        /// <summary>
        /// 删除项目文件
        /// </summary>
        private void Act_DeleteProFile(string fileType)
        {
            // The list lookup and the empty-list and no-selection checks match Act_DownProFile;
            // the difference is the confirmation and the two-step delete below.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView LV = lvProSourceFileList;
            #region get lvFile name
            if (fileType == "原文")
            {
                LV = lvProSourceFileList;
            }
            else if (fileType == "译文")
            {
                LV = lvProTargetFileList;
            }
            else if (fileType == "双语")
            {
                LV = lvProDoubleFileList;
            }
            else if (fileType == "参考")
            {
                LV = lvProSampleFileList;
            }
            else if (fileType == "给客户")
            {
                LV = lvProToCustomerFileList;
            }
            else if (fileType == "其它")
            {
                LV = lvProOtherFileList;
            }
            #endregion
            #region
            if (LV.Items.Count < 1) return;
            #endregion
            #region
            if (LV.SelectedItems.Count > 0)
            {
                // Any answer other than Yes leaves the list, the record and the stored file
                // untouched.
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
                Document doc = (Document)LV.SelectedItems[0].Tag;
                // The record is deleted first. Only when DeleteDocument returns true are the row
                // and the stored file removed, so a failed record delete keeps the row and shows
                // the failure message.
                if (Global.netDocEngine.DeleteDocument(doc))
                {
                    LV.SelectedItems[0].Remove();
                    // Errors from deleting the stored file are swallowed; by then the record and
                    // the row are already gone, and no message is shown.
                    try
                    {
                        // The directory is derived from the document's stored position and the
                        // name comes from docName, the same two fields the download dialog
                        // receives.
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition),
                            doc.docName);
                    }
                    catch { }
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            #endregion
        }
        /// <summary>
        /// Customer counterpart of Act_DeleteProFile: it chooses among the customer, contract and
        /// other customer lists, with the customer list as the default. The confirmation, the
        /// record-then-file order and the messages are the same.
        /// </summary>
        private void Act_DeleteCustomerFile(string fileType)
        {
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView LV = lvCustomerFileList;
            #region get lvFile name
            if (fileType == "客户")
            {
                LV = lvCustomerFileList;
            }
            else if (fileType == "合同")
            {
                LV = lvContractFileList;
            }
            else if (fileType == "其它")
            {
                LV = lvCustomerOtherFileList;
            }
            #endregion
            #region
            if (LV.Items.Count < 1) return;
            #endregion
            #region
            if (LV.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
                Document doc = (Document)LV.SelectedItems[0].Tag;
                if (Global.netDocEngine.DeleteDocument(doc))
                {
                    LV.SelectedItems[0].Remove();
                    try
                    {
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition),
                            doc.docName);
                    }
                    catch { }
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            #endregion
        }


        private void btnProSourceFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("原文");
        }


        /// <summary>
        /// 刷新显示项目文件
        /// </summary>
        private void Act_RefreshProFile(string fileType)
        {
            // Nothing is reloaded when no project is current; otherwise the category and the
            // current project's id are passed to Act_ShowProFile.
            if (NowProject == null) return;
            Act_ShowProFile(fileType, NowProject.id);
        }

        private void btnProTargrtFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("译文");
        }

        private void btnProSampleFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddProFile("参考");
        }



        private void btnProSourceFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("原文");
        }

        private void btnProTargrtFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddProFile("译文");
        }

        private void btnProDoubleFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddProFile("双语");
        }

        private void btnPublicFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddProFile("给客户");
        }

        /// <summary>
        /// Adds to the "其它" project category, the same one that btnProOtherFileDown_Click and
        /// btnProOtherFileDelete_Click act on.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            Act_AddProFile("其它");
        }

        private void btnProOtherFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("其它");
        }

        private void btnProSampleFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("参考");
        }

        private void btnProTargrtFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("译文");
        }

        private void btnProDoubleFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("双语");
        }

        private void btnPublicFileDown_Click(object sender, EventArgs e)
        {
            Act_DownProFile("给客户");
        }

        private void btnProSampleFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("参考");
        }

        private void btnProDoubleFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("双语");
        }

        private void btnPublicFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("给客户");
        }

        private void btnProOtherFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProFile("其它");
        }

        private void btnProOtherFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("其它");
        }

        private void btnToCustomerFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("给客户");
        }

        private void btnProDoubleFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("双语");
        }

        private void btnProTargrtFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("译文");
        }

        private void btnProSampleFileFresh_Click(object sender, EventArgs e)
        {
            Act_RefreshProFile("参考");
        }

        #endregion
        //==================================================================
        #region 项目成员

        /// <summary>
        /// 显示项目成员
        /// </summary>
        private void Act_ShowProMember(int proId)
        {
            // Uses NowProject when its id matches and fetches the project through
            // Global.netProEngine otherwise. NowProject must be non-null, because its id is read
            // before any check.
            Project pro = NowProject;
            if (proId != NowProject.id)
                pro = Global.netProEngine.GetProjectById(proId);
            string members = pro.members;
            // The comma-separated member names fill lvProMember. Act_ShowProTask then clears that
            // same list and refills it with task columns, so the rows left on screen are the task
            // rows.
            LoadProjectMembersToListView(members, lvProMember);
            Act_ShowProTask(proId);

        }

        private void LoadProjectMembersToListView(string members,ListView lv)
        {
            try
            {
                // The clear is wrapped so that a failure here does not stop the reload.
                lv.Items.Clear();
            }
            catch { }
            User[] users = Global.Users;
            // Any exception inside this block ends the loop quietly and leaves the rows added so
            // far.
            try
            {
                User user = null;
                // Names are not trimmed here, so "a, b" looks up "a" and " b" with its leading
                // space. Names that Global.GetUserByName does not resolve are skipped.
                string[] ms = members.Split(',');
                for (int i = 0; i < ms.Length; i++)
                {
                    user = Global.GetUserByName(ms[i]);
                    if (user == null) continue;
                    ListViewItem item = new ListViewItem();
                    item.Text = user.name;
                    item.Tag = user;
                    item.ImageIndex = 0;
                    // Columns are name, real name, sex and a fixed pointer to the task allocation.
                    // Users whose state is -1000 get image 1 and all others image 0.
                    item.SubItems.Add(user.trueName);
                    item.SubItems.Add(user.sex);
                    item.SubItems.Add("见任务分配");
                    item.ImageIndex = 0;
                    if (user.state == -1000) item.ImageIndex = 1;
                    lv.Items.Add(item);
                }
            }
            catch { }

        }


        /// <summary>
        /// 显示项目任务分配
        /// </summary>
        private void Act_ShowProTask(int proId)
        {
            // Rebuilds lvProMember with one row per resolvable member and that member's task
            // state. Member names come from NowProject.members while the states are loaded for
            // proId, so the two line up when proId is the current project's id.
            try
            {
                lvProMember.Items.Clear();
            }
            catch { }
            // Split returns at least one entry, so an empty member string yields one empty name,
            // which the length check inside the loop skips.
            string[] ms = NowProject.members.Split(',');
            if (ms.Length < 1) return;
            
            ProState[] states = GetProjectState(proId);
            
            User[] users = Global.Users;
            ListViewItem item = null;
            ProState state = null;
            string member = "";
            User user = null;
            for (int i = 0; i < ms.Length; i++)
            {
                member = ms[i].Trim();
                if (member.Length < 1) continue;
                user = Global.GetUserByName(member);
                if (user == null) continue;
                item = new ListViewItem();
                // The states are loaded once before the loop; GetProState picks this member's
                // entry from them, and Act_SetProTask fills the row's columns.
                state = GetProState(member, states);
                Act_SetProTask(ref item, member, user.trueName, state);
                lvProMember.Items.Add(item);
            }
        }
        /// <summary>
        /// 设置项目分配任务的参数
        /// </summary>
        /// <param name="item"></param>
        /// <param name="userName"></param>
        /// <param name="userTrueName"></param>
        /// <param name="state"></param>
        private void Act_SetProTask(ref ListViewItem item, string userName, string userTrueName, ProState state)
        {
            // An empty user name leaves the item untouched. Otherwise the sub-items are rebuilt
            // from scratch as name, real name, work type and work count, so reusing an item never
            // keeps stale columns.
            if (userName.Length < 1) return;
            item.SubItems.Clear();
            item.Text = userName;
            item.SubItems.Add(userTrueName);
            // A null state, or one whose id is -10000, is shown as unassigned with a blank count.
            if (state == null || state.id == -10000)
            {
                item.SubItems.Add("还未分配");
                item.SubItems.Add("");
            }
            else
            {
                item.SubItems.Add(state.workType);
                string s = state.workCount.ToString();
                // Non-positive counts show as blank: workCount 0 or -5 gives "", while 3000 gives
                // "3000".
                if (state.workCount <= 0)
                {
                    s = "";
                }
                item.SubItems.Add(s);
            }
            item.ImageIndex = 0;
        }




        #region 显示项目状态

        /// <summary>
        /// Rebuilds lvProState with one row per resolvable member of NowProject. Each row combines
        /// the member's ProState with the online-user list; like Act_ShowProTask, it reads member
        /// names from NowProject while loading states for proId.
        /// </summary>
        private void Act_ShowProState(int proId)
        {
            //显示项目状态
            try
            {
                lvProState.Items.Clear();
            }
            catch { }
            string[] ms = NowProject.members.Split(',');
            if (ms.Length < 1) return;
            ProState[] states = GetProjectState(proId);
            User[] users = Global.Users;
            // The online names are fetched once per reload as one comma-separated string and split
            // without trimming, and the same array is passed to every row.
            string[] onlineUserNames = Global.netUserEngine.getAllOnlineUserNames().Split(',');
            ListViewItem item = null;
            ProState state = null;
            string member = "";
            bool isOnline = false;
            string onlineUserName = "";
            User user = null;
            for (int i = 0; i < ms.Length; i++)
			{
                member = ms[i].Trim();
                if (member.Length < 1) continue;
                user = Global.GetUserByName(member);
                if (user == null) continue;
                item = new ListViewItem();
                state = GetProState(member, states);
                Act_SetProState(ref item, member, 
                    user.trueName, 
                    state, 
                    onlineUserNames);
                lvProState.Items.Add(item);
			}
        }
        #endregion

        /// <summary>
        /// 设置项目状态的参数
        /// </summary>
        /// <param name="item"></param>
        /// <param name="userName"></param>
        /// <param name="userTrueName"></param>
        /// <param name="state"></param>
        /// <param name="onlineUserNames"></param>
        private void Act_SetProState(ref ListViewItem item, string userName, 
            string userTrueName, ProState state, 
            string[] onlineUserNames)
        {
            // Builds the status row as name, real name, state text, percent, begin date, end date
            // and remark. An online marker column is appended only for online users, so online
            // rows carry one more sub-item than offline rows.
            if(userName.Length < 1) return;
            item.SubItems.Clear();
            item.Text = userName;
            item.SubItems.Add(userTrueName);
            string sStateName = "";
            // A null state, or one with id -10000, fills the five status columns with the
            // unassigned text and four blanks.
            if (state == null || state.id == -10000)
            {
                sStateName = "未分配任务";

                item.SubItems.Add(sStateName);
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
            }
            else
            {
                sStateName = GetProStateString(state.state);
                // Completion takes priority over the state code: state 1000, or any finishRate of
                // 100 or more, shows the completed text. The percent column is the fixed text
                // "100%" because the format has no placeholder, so finishRate 120 still shows
                // 100%. The end date is wrapped in square brackets.
                if (state.state == 1000 || state.finishRate >= 100)
                {
                    sStateName = "已完成";
                    item.SubItems.Add(sStateName);
                    item.SubItems.Add(string.Format("100%", state.finishRate));
                    item.SubItems.Add(state.beginDate);
                    item.SubItems.Add("[" + state.endDate + "]");
                    item.SubItems.Add(state.remark);
                }
                else
                    if (state.state == 0)//尚未启动　
                    {
                        // State 0 shows only the state text and leaves the four following columns
                        // blank.
                        item.SubItems.Add(sStateName);
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                    }
                    else
                    {
                        // Any other state shows the rate as-is, so finishRate 45 gives "45%".
                        string endDate = "";
                        item.SubItems.Add(sStateName);
                        item.SubItems.Add(string.Format("{0}%",state.finishRate));
                        item.SubItems.Add(state.beginDate);
                        // A personal end date that differs from createDate is shown; when the two
                        // strings are equal, the project's end date is shown instead.
                        if (state.createDate != state.selfProEndDate)
                        {
                            endDate = state.selfProEndDate;
                        }
                        else
                        {
                            endDate = state.proEndDate;
                        }
                        item.SubItems.Add(endDate);
                        item.SubItems.Add(state.remark);
                    }
            }
            // The online check runs after every branch, including for unassigned members.
            bool isOnline = IsStringInArray(userName, onlineUserNames);
            if (isOnline)
            {
                item.SubItems.Add("用户在线");
            }
            item.ImageIndex = 0;
        }
        #endregion
        //==================================================================
        #region 显示项目事件

        private void Act_ShowProEvent(int proId)
        {
            // Lists the project's events, numbering rows from 1 in the order the engine returns
            // them, and each row's Tag holds its ProEvent. The condition is plain text, so project
            // 7 gives "projectid=7".
            ListView LV = lvProEvent;
            LV.Items.Clear();
            ProEvent[] t = new ProEvent[0];
            string sCondition = string.Format("projectid={0}", proId);
            t = Global.netProEngine.GetProEventByCondition(sCondition);
            ProEvent obj = null;
            for (int i = 0; i < t.Length; i++)
            {
                obj = t[i];
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = obj;
                item.SubItems.Add(obj.date);
                item.SubItems.Add(obj.name);
                item.SubItems.Add(obj.description);
                item.SubItems.Add(obj.remark);
                LV.Items.Add(item);
            }
        }
        #endregion
        //==================================================================
        #region 显示项目反馈

        private void Act_ShowProFeedback(int proId)
        {
            // Same pattern as the event list, applied to feedback: rows are numbered from 1, the
            // Tag holds the ProFeedback, and the columns are name, date, description, user and
            // remark.
            ListView LV = lvProFeedback;
            LV.Items.Clear();
            ProFeedback[] t = new ProFeedback[0];
            string sCondition = string.Format("projectid={0}", proId);
            t = Global.netProEngine.GetProFeedbackByCondition(sCondition);
            ProFeedback obj = null;
            for (int i = 0; i < t.Length; i++)
            {
                obj = t[i];
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = obj;
                item.SubItems.Add(obj.name);
                item.SubItems.Add(obj.date);
                item.SubItems.Add(obj.description);
                item.SubItems.Add(obj.user);
                item.SubItems.Add(obj.remark);
                LV.Items.Add(item);
            }
        }


        #endregion
        //==================================================================
        #region 显示项目工作总结

        private void Act_ShowProSummary(int proId)
        {
            // Summaries are not numbered: the row text is the summary name, followed by date,
            // description and remark.
            ListView LV = lvProSummary;
            LV.Items.Clear();
            ProSummary[] t = new ProSummary[0];
            string sCondition = string.Format("projectid={0}", proId);
            t = Global.netProEngine.GetProSummaryByCondition(sCondition);
            ProSummary obj = null;
            for (int i = 0; i < t.Length; i++)
            {
                obj = t[i];
                ListViewItem item = new ListViewItem();
                item.Tag = obj;
                item.Text = obj.name;
                item.SubItems.Add(obj.date);
                item.SubItems.Add(obj.description);
                item.SubItems.Add(obj.remark);
                LV.Items.Add(item);
            }
        }
        #endregion


        #region 客户反馈

        /// <summary>
        /// 添加反馈记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProFeedbackAdd_Click(object sender, EventArgs e)
        {
            Customer selectCustomer = null;
            // CheckSelect fills selectCustomer by reference. A false result ends the handler;
            // otherwise the selection becomes NowCustomer, which the other feedback and customer
            // file actions read.
            if (!CheckSelect(ref selectCustomer, true)) return;
            NowCustomer = selectCustomer;

            // Covers the case where the check passed but left no customer selected.
            if (NowCustomer == null)
            {
                MessageBox.Show("请", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk); return;
            }
            // The dialog gets project id -1 and an empty project name. After OK, the current
            // customer's feedback list is reloaded.
            frmAddProFeedback frm = new frmAddProFeedback();
            frm.ProjectId = -1;
            frm.ProjectName = "";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerFeedback(NowCustomer.id);
            }
        }

        private void Act_ShowCustomerFeedback(int customerId)
        {
            // Fills lvProFeedbackList with the same columns as the project feedback list, but
            // selects rows by customer. Here the id is quoted, so customer 42 gives
            // "customer='42'".
            ListView LV = lvProFeedbackList;
            LV.Items.Clear();
            ProFeedback[] t = new ProFeedback[0];
            string sCondition = string.Format("customer='{0}'", customerId);
            t = Global.netProEngine.GetProFeedbackByCondition(sCondition);
            ProFeedback obj = null;
            for (int i = 0; i < t.Length; i++)
            {
                obj = t[i];
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = obj;
                item.SubItems.Add(obj.name);
                item.SubItems.Add(obj.date);
                item.SubItems.Add(obj.description);
                item.SubItems.Add(obj.user);
                item.SubItems.Add(obj.remark);
                LV.Items.Add(item);
            }
        }

        /// <summary>
        /// 修改反馈记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProFeedbackModify_Click(object sender, EventArgs e)
        {
            // A current customer is required because the reload after OK reads NowCustomer.id.
            if (NowCustomer == null) return;
            ListView LV = lvProFeedbackList;
            if (LV.Items.Count < 1) return;
            if (LV.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                frm.ManagerType = "modify";
                // The selected row's ProFeedback is passed to the dialog in "modify" mode, and the
                // list is reloaded only when the dialog returns OK.
                frm.ObjFeedback = (ProFeedback)(LV.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowCustomerFeedback(NowCustomer.id);
                }
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void btnProFeedbackRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current customer, reading NowCustomer.id throws and the catch turns the
                // click into a silent no-op.
                Act_ShowCustomerFeedback(NowCustomer.id);
            }
            catch { }
        }



        private void btnProFeedbackView_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView LV = lvProFeedbackList;
            if (LV.Items.Count < 1) return;
            if (LV.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                // Same dialog in "view" mode; its result is not used.
                frm.ManagerType = "view";
                frm.ObjFeedback = (ProFeedback)(LV.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void btnProFeedbackDelete_Click(object sender, EventArgs e)
        {
            // Unlike modify and view, delete does not check NowCustomer and works on whatever row
            // is selected in the list.
            ListView LV = lvProFeedbackList;
            if (LV.Items.Count < 1) return;
            if (LV.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
                ProFeedback obj = (ProFeedback)(LV.SelectedItems[0].Tag);
                // The row is removed only when the engine reports success; on failure the row
                // stays and the failure message is shown.
                if (Global.netProEngine.DeleteProFeedback(obj))
                {
                    LV.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                return;
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        #endregion


        #region 客户文件

        private void btnCustomerFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddCustomerFile("客户");
        }
        /// <summary>
        /// 添加文件
        /// </summary>
        private void Act_AddCustomerFile(string fileType)
        {
            // A current customer and a non-blank category are both required.
            if (NowCustomer == null) return;
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;

            // For customer 42 and category 合同, the position becomes files\customer\42\合同, so each
            // customer and category gets its own folder.
            string sPosition = string.Format("{0}\\{1}\\{2}",
                "files\\customer", NowCustomer.id, fileType);
            frmAddFile frm = new frmAddFile();
            // The upload dialog is given project -1 and user name "-1" along with the position.
            // After OK, only this category's list is reloaded, through the two-argument
            // Act_ShowCustomerFile.
            frm.ProjectId = -1;
            frm.UserName = "-1";
            frm.FilePosition = sPosition;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerFile(fileType, NowCustomer.id);
            }
        }

        private void tabControlCustomerFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current customer, reading NowCustomer.id throws and the catch ignores
                // it; otherwise the one-argument overload is called with the customer's id.
                Act_ShowCustomerFile(NowCustomer.id);
            }
            catch { }
        }

        private void btnCustomerOtherFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddCustomerFile("其它");
        }

        private void btnCustomerContractFileAdd_Click(object sender, EventArgs e)
        {
            Act_AddCustomerFile("合同");
        }

        private void btnCustomerFileDown_Click(object sender, EventArgs e)
        {
            Act_DownCustomerFile("客户");
        }

        private void btnCustomerContractFileDown_Click(object sender, EventArgs e)
        {
            Act_DownCustomerFile("合同");
        }

        private void btnCustomerOtherFileDown_Click(object sender, EventArgs e)
        {
            Act_DownCustomerFile("其它");
        }

        private void btnCustomerFileFresh_Click(object sender, EventArgs e)
        {
            // The three refresh handlers are identical: each checks for a current customer and
            // makes the same one-argument call.
            if (NowCustomer == null) return;
            Act_ShowCustomerFile(NowCustomer.id);
        }

        private void btnCustomerContractFileRefresh_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            Act_ShowCustomerFile(NowCustomer.id);
        }

        private void btnCustomerOtherFileRefresh_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            Act_ShowCustomerFile(NowCustomer.id);
        }

        private void btnCustomerFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteCustomerFile("客户");
        }

        private void btnCustomerContractFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteCustomerFile("合同");
        }

        private void btnCustomerOtherFileDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteCustomerFile("其它");
        }

        #endregion

        private void Act_StaticCustomerWork2()
        {
            // Opens the statistics dialog modally with XName set to "-1".
            frmCustomerStatic2 frm = new frmCustomerStatic2();
            frm.XName = "-1";
            frm.ShowDialog();
        }



        private void btnProQuery_Click(object sender, EventArgs e)
        {
            // The condition starts as "(1=1)" so that each optional part can be appended with "
            // and " without special-casing the first one.
            string sCondional = "(1=1)";
            string sProId = edtProId.Text.Trim();
            string sIncludeValue = edtIncludeText.Text.Trim();
            string sCondional1 = "";

            #region 客户标识
            int proIdValue;
            // The id part is used only when the text parses as an int: "12" gives "(id=12)", while
            // "abc" is ignored.
            if (sProId.Length > 0 && int.TryParse(sProId, out proIdValue))
            {
                sCondional1 = string.Format("(id={0})", proIdValue);
            }
            #endregion
            #region 模糊查询条件
            string sCondional4 ="";
            if (sIncludeValue.Length > 0)
            {
                // Doubling apostrophes keeps the text inside the quoted literals, so O'Neil
                // becomes O''Neil. The same value fills all ten placeholders, so a match in any of
                // the ten columns selects the customer.
                string sLikeValue = sIncludeValue.Replace("'", "''");
                sCondional4 = string.Format("((name like '%{0}%') or (shortName like '%{1}%') or (contacter like '%{2}%') or (phone like '%{3}%') or (mobile like '%{4}%') or (email like '%{5}%') or (remark like '%{6}%') or (exInfo like '%{7}%') or (area like '%{8}%') or (address like '%{9}%'))",
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue,
                    sLikeValue
                    );
            }

            #endregion

            // With neither part present, the list is left unchanged. For example, id "12" and text
            // "abc" produce "(1=1) and (id=12) and ((name like '%abc%') or ...)".
            if (sCondional1.Length < 1 && sCondional4.Length < 1) return;
            if (sCondional1.Length > 0)
            {
                sCondional = sCondional + " and " + sCondional1;
            }

            if (sCondional4.Length > 0)
            {
                sCondional = sCondional + " and " + sCondional4;
            }
       
            LoadCustomersByCondotion(sCondional);
        }

        public void LoadCustomersByCondotion(string condition)
        {
            // The condition is passed unchanged to the customer engine; the result is shown
            // through AddObjsToListView, and FreshNum is called afterwards.
            Customer[] th = Global.netCustomerEngine.GetCustomerByCondition(condition);
            AddObjsToListView(th, LV);
            FreshNum();
        }

        private void btnQueryCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing both boxes and restoring Global.TempCustomers undoes a query; any
                // exception here is swallowed.
                edtProId.Text = "";
                edtIncludeText.Text = "";
                AddObjsToListView(Global.TempCustomers, LV);
                FreshNum();
            }
            catch { }
        }
    }
}
