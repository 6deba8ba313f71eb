/*
 * Drives the customer-detail tabs and the customer search of a partial WinForms form. Each tab's
 * list view is cleared and refilled from one of the global network engines, using a condition
 * string such as projectid=5 or customerid=5, and each row's Tag keeps the fetched object for
 * later buttons. Add, modify, view and delete buttons open modal dialogs on the selected row and
 * reload the list when a dialog returns OK. The shared field NowCustomer holds the customer these
 * buttons act on; it is set by btnProFeedbackAdd_Click, and many handlers return early or swallow
 * the error while it is null. The search button turns the search boxes into one AND-joined
 * SQL-like condition and hands it to LoadCustomersByCondotion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Sorter;
using docEngine;
using model;
using ControlFactory;
using System.Web;

namespace TransServer
{
    public partial class frmUserManager : Form
    {
        #region 客户管理
        /// <summary>
        /// The size handler below reads this value: at -20 the detail panel follows the form
        /// height. It starts at -1, which leaves the panel height alone.
        /// </summary>
        public int NowGroup = -1;
        /// <summary>
        /// The customer the detail tabs act on. It stays null until btnProFeedbackAdd_Click assigns
        /// the object that CheckSelect returns, and the add, modify, view and file handlers return
        /// early while it is null.
        /// </summary>
        public Customer NowCustomer = null;

        #region 项目信息
        /// <summary>
        /// Keeps the entries whose userName equals the given name, ignoring case. Only the argument
        /// is trimmed: " Bob " matches a stored "bob" but not a stored "bob ". A null array returns
        /// an empty array rather than null, and matches keep their input order.
        /// </summary>
        private ProState[] GetProStates(string userName, ProState[] proStates)
        {
            ProState[] ret = new ProState[0];
            if (proStates == null) return ret;

            ProState ps = null;
            // The number of matches is not known in advance, so they are collected here first and
            // then copied into a typed array of the exact size.
            ArrayList temp = new ArrayList();
            for (int i = 0; i < proStates.Length; i++)
            {
                ps = proStates[i];
                if (ps.userName.ToLower() == userName.Trim().ToLower())
                {
                    temp.Add(ps);
                }
            }

            ret = new ProState[temp.Count];
            for (int i = 0; i < temp.Count; i++)
            {
                ret[i] = (ProState)temp[i];

            }

            return ret;
        }

        /// <summary>
        /// Rebuilds the row for one user. The text is the user name, followed by the true name, a
        /// status and six detail columns (status, work type, progress, begin date, end date,
        /// remark). An "online" cell is appended when the user is online. An empty userName returns
        /// before the sub-items are cleared, so the item is left as it was.
        /// </summary>
        private void Act_SetProState(ref ListViewItem item, string userName, string userTrueName, ProState state, string[] onlineUserNames)
        {
            ListViewItem lvi = item;
            ProState ps = state;


            string _username = userName;
            if (_username.Length < 1) return;
            lvi.SubItems.Clear();
            lvi.Text = _username;
            lvi.SubItems.Add(userTrueName);
            string state_string = "";

            // A null state and id -10000 are handled the same way. The status text is followed by
            // five blank cells so this row has as many columns as the other branches.
            if (ps == null || ps.id == -10000)
            {
                state_string = "未分配任务";
                lvi.SubItems.Add(state_string);
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
            }
            else
            { //已完成
                // The status text from GetProStateString is used for the not-started and
                // in-progress branches. The finished branch replaces it.
                state_string = GetProStateString(ps.state);
                // State 1000 and a finishRate of 100 or more both count as finished. A row with
                // state 5 and finishRate 100 therefore shows as finished, with the end date in
                // square brackets.
                if (ps.state == 1000 || ps.finishRate >= 100)
                {
                    state_string = "已完成";
                    lvi.SubItems.Add(state_string);//项目状态
                    try
                    {
                        // If reading or adding the work type throws, an empty cell is added
                        // instead so the later columns stay in their places.
                        lvi.SubItems.Add(ps.workType);
                    }
                    catch { lvi.SubItems.Add(""); }
                    lvi.SubItems.Add(String.Format("100%", ps.finishRate));
                    lvi.SubItems.Add(ps.beginDate);
                    lvi.SubItems.Add("[" + ps.endDate + "]");
                    lvi.SubItems.Add(ps.remark);
                }
                else
                { //未进行
                    // State 0 shows only the status and work type. The four remaining cells are
                    // blank.
                    if (ps.state == 0)
                    {
                        lvi.SubItems.Add(state_string);//项目状态
                        try
                        {
                            lvi.SubItems.Add(ps.workType);
                        }
                        catch { lvi.SubItems.Add(""); }
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");

                    }//进行中
                    else
                    {
                        string endDate = "";
                        lvi.SubItems.Add(state_string);//项目状态
                        try
                        {
                            lvi.SubItems.Add(ps.workType);
                        }
                        catch { lvi.SubItems.Add(""); }
                        // Progress is shown as the number with a percent sign, so a finishRate of
                        // 45 becomes "45%".
                        lvi.SubItems.Add(String.Format("{0}%", ps.finishRate));
                        lvi.SubItems.Add(ps.beginDate);
                        // When selfProEndDate differs from createDate it is shown. When the two
                        // are equal, proEndDate is shown instead.
                        if (ps.createDate != ps.selfProEndDate)
                        {
                            endDate = ps.selfProEndDate;
                        }
                        else
                        {
                            endDate = ps.proEndDate;
                        }
                        lvi.SubItems.Add(endDate);
                        lvi.SubItems.Add(ps.remark);
                    }
                }
            }

            // The online cell is appended only for a match and is not added as a blank otherwise,
            // so offline rows have one column fewer. The image index is set to 0 in every case.
            bool isOnline = IsStringInArray(_username, onlineUserNames);
            if (isOnline)
            {
                lvi.SubItems.Add("用户在线");
            }
            lvi.ImageIndex = 0;
        }

        /// <summary>
        /// Fills lvProEvent with the events whose projectid equals proId. The row text is a 1-based
        /// row number and the Tag holds the ProEvent. Because proId is an int, the condition
        /// contains only digits.
        /// </summary>
        private void Act_ShowProEvent(int proId)
        {
            ListView lv = lvProEvent;
            lv.Items.Clear();
            ProEvent[] events = new ProEvent[0];
            string cond = string.Format("projectid={0}", proId);
            events = Global.netProEngine.GetProEventByCondition(cond);

            ProEvent proEvent = null;
            for (int i = 0; i < events.Length; i++)
            {
                proEvent = events[i];

                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = proEvent;
                item.SubItems.Add(proEvent.date);
                item.SubItems.Add(proEvent.name);
                item.SubItems.Add(proEvent.description);
                item.SubItems.Add(proEvent.remark);
                lv.Items.Add(item);
            }

        }

        /// <summary>
        /// Same pattern as Act_ShowProEvent for lvProFeedback. Here the name comes before the date,
        /// and the user column sits before the remark.
        /// </summary>
        private void Act_ShowProFeedback(int proId)
        {
            ListView lv = lvProFeedback;
            lv.Items.Clear();
            ProFeedback[] events = new ProFeedback[0];
            string cond = string.Format("projectid={0}", proId);
            events = Global.netProEngine.GetProFeedbackByCondition(cond);

            ProFeedback proEvent = null;
            for (int i = 0; i < events.Length; i++)
            {
                proEvent = events[i];

                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = proEvent;
                item.SubItems.Add(proEvent.name);
                item.SubItems.Add(proEvent.date);
                item.SubItems.Add(proEvent.description);
                item.SubItems.Add(proEvent.user);
                item.SubItems.Add(proEvent.remark);
                lv.Items.Add(item);
            }

        }


        /// <summary>
        /// Unlike the other loaders, the row text is the summary's name rather than a row number.
        /// </summary>
        private void Act_ShowProSummary(int proId)
        {
            ListView lv = lvProSummary;
            lv.Items.Clear();
            ProSummary[] events = new ProSummary[0];
            string cond = string.Format("projectid={0}", proId);
            events = Global.netProEngine.GetProSummaryByCondition(cond);

            ProSummary proEvent = null;
            for (int i = 0; i < events.Length; i++)
            {
                proEvent = events[i];

                ListViewItem item = new ListViewItem();
                item.Tag = proEvent;
                item.Text = proEvent.name;
                item.SubItems.Add(proEvent.date);
                item.SubItems.Add(proEvent.description);
                item.SubItems.Add(proEvent.remark);
                lv.Items.Add(item);
            }

        }

        /// <summary>
        /// CheckSelect fills obj through ref. When it returns false nothing happens. Otherwise the
        /// result becomes NowCustomer for all later detail actions.
        /// </summary>
        private void btnProFeedbackAdd_Click(object sender, EventArgs e)
        {
            Customer obj = null;
            if (!CheckSelect(ref obj, true)) return;
            NowCustomer = obj;
            if (NowCustomer == null)
            {
                MessageBox.Show("请", "提示信息",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmAddProFeedback frm = new frmAddProFeedback();

            // Project id -1 and an empty project name are passed, with the customer id as a
            // string, so the new feedback carries only the customer. The customer list is reloaded
            // only on OK.
            frm.ProjectId = -1;
            frm.ProjectName = "";
            frm.Customer = NowCustomer.id.ToString();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerFeedback(NowCustomer.id);
            }
        }

        /// <summary>
        /// The customer id is quoted here, so id 12 gives customer='12'. Act_ShowProFeedback uses
        /// projectid=... without quotes. This list adds a projectCode column before the remark.
        /// </summary>
        private void Act_ShowCustomerFeedback(int customerId)
        {
            ListView lv = lvProFeedbackList;
            lv.Items.Clear();
            ProFeedback[] events = new ProFeedback[0];
            string cond = string.Format("customer='{0}'", customerId);
            events = Global.netProEngine.GetProFeedbackByCondition(cond);

            ProFeedback proEvent = null;
            for (int i = 0; i < events.Length; i++)
            {
                proEvent = events[i];

                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = proEvent;
                item.SubItems.Add(proEvent.name);
                item.SubItems.Add(proEvent.date);
                item.SubItems.Add(proEvent.description);
                item.SubItems.Add(proEvent.user);
                item.SubItems.Add(proEvent.projectCode);
                item.SubItems.Add(proEvent.remark);
                lv.Items.Add(item);
            }

        }

        /// <summary>
        /// Lists the contacts with customerid=N, unquoted. Each row has a row number followed by
        /// ten contact fields, and the Tag holds the CustomerContacter.
        /// </summary>
        private void Act_ShowCustomerContacter(int customerId)
        {
            ListView lv = lvContacter;
            lv.Items.Clear();
            CustomerContacter[] events = new CustomerContacter[0];
            string cond = string.Format("customerid={0}", customerId);
            events = Global.netCustomerEngine.GetCustomerContacterByCondition(cond);

            CustomerContacter proEvent = null;
            for (int i = 0; i < events.Length; i++)
            {
                proEvent = events[i];

                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = proEvent;
                item.SubItems.Add(proEvent.trueName);
                item.SubItems.Add(proEvent.title);
                item.SubItems.Add(proEvent.orgName);
                item.SubItems.Add(proEvent.phone);
                item.SubItems.Add(proEvent.mobile);
                item.SubItems.Add(proEvent.email);
                item.SubItems.Add(proEvent.fax);
                item.SubItems.Add(proEvent.exInfo);
                item.SubItems.Add(proEvent.remark);
                lv.Items.Add(item);
            }

        }

        /// <summary>
        /// Does nothing when no customer is set or the list is empty. A non-empty list with no
        /// selection shows a warning. The selected row's Tag goes to the dialog in "modify" mode,
        /// and the list is reloaded only on OK.
        /// </summary>
        private void btnProFeedbackModify_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                frm.ManagerType = "modify";
                frm.Customer = NowCustomer.id.ToString();

                frm.ObjFeedback = (ProFeedback)(lv.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowCustomerFeedback(NowCustomer.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The empty catch swallows any exception, including the one raised when NowCustomer is
        /// null, so a click before a customer is chosen does nothing.
        /// </summary>
        private void btnProFeedbackRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Act_ShowCustomerFeedback(NowCustomer.id);
            }
            catch { }
        }

        /// <summary>
        /// Uses the same dialog in "view" mode without setting Customer. The dialog result is
        /// ignored and nothing is reloaded.
        /// </summary>
        private void btnProFeedbackView_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                frm.ManagerType = "view";
                frm.ObjFeedback = (ProFeedback)(lv.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This handler does not need NowCustomer, because it works only from the selected row's
        /// ProFeedback. After the confirmation, the row is removed locally only when the engine
        /// reports success; the list is not reloaded.
        /// </summary>
        private void btnProFeedbackDelete_Click(object sender, EventArgs e)
        {
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                ProFeedback pe = (ProFeedback)lv.SelectedItems[0].Tag;
                if (Global.netProEngine.DeleteProFeedback(pe))
                {
                    lv.SelectedItems[0].Remove();
                    //删除与之关联的反馈附件
                    try
                    {
                        // Attachments are found by document position. For example, customer "12"
                        // and feedback id 5 give files\customer\feedback\12\5. Any failure in this
                        // step is ignored, so the feedback stays deleted even if its attachments
                        // remain.
                        string cond = string.Format("docposition ='{0}'",
                            string.Format("files\\customer\\feedback\\{0}\\{1}", pe.customer, pe.id));
                        Global.netDocEngine.DeleteDocumentByCondition(cond);
                    }
                    catch { }

                }
                else
                {
                    // Reached when DeleteProFeedback returns false. The row stays in the list.
                    MessageBox.Show("删除失败！", "提示信息",
              MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region 客户文件管理

        private void btnCustomerFileAdd_Click(object sender, EventArgs e)
        {
            // The three add buttons differ only in the category name passed, which becomes the
            // last folder of the file position.
            Act_AddCustomerFile("客户");
        }

        /// <summary>
        /// Returns when no customer is set or when fileType is null or blank after trimming. The
        /// position is files\customer\{id}\{fileType}, so customer 7 gives files\customer\7\
        /// followed by the category.
        /// </summary>
        private void Act_AddCustomerFile(string fileType)
        {
            if (NowCustomer == null) return;
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            string filePosition = string.Format("{0}\\{1}\\{2}", "files\\customer", NowCustomer.id, fileType);

            frmAddFile frm = new frmAddFile();

            // The dialog gets project id -1 and user name "-1" together with the position. On OK,
            // the two-argument overload of Act_ShowCustomerFile is called with this category.
            frm.ProjectId = -1;
            frm.UserName = "-1";
            frm.FilePosition = filePosition;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerFile(fileType, NowCustomer.id);
            }
        }


        /// <summary>
        /// Switching tabs calls the one-argument overload. The empty catch also covers a null
        /// NowCustomer.
        /// </summary>
        private void tabControlCustomerFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
            // The three download buttons pass the same three category names as the add buttons to
            // Act_DownCustomerFile.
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

        

        /// <summary>
        /// The three refresh handlers are identical. Each calls the one-argument overload, which
        /// takes no category, so the button clicked does not change what is loaded.
        /// </summary>
        private void btnCustomerFileFresh_Click(object sender, EventArgs e)
        {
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
            // The delete buttons pass the category name to Act_DeleteCustomerFile, in the same way
            // as the add and download buttons.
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

        #region 统计录入工作量

        /// <summary>
        /// Each statistics action creates a new form, sets XName to "-1" and shows it modally. The
        /// dialog result is not used.
        /// </summary>
        private void Act_StaticCustomerWork2()
        {//录入工作量
            frmCustomerStatic3 frm = new frmCustomerStatic3();
            frm.XName = "-1";
            frm.ShowDialog();

        }

        private void Act_SalesStatic()
        {//信息统计
            frmSalesStatic frm = new frmSalesStatic();
            frm.XName = "-1";
            frm.ShowDialog();

        }

        private void Act_CustDevStatic()
        {//客户开发情况统计
            frmCustDevStatic frm = new frmCustDevStatic();
            frm.XName = "-1";
            frm.ShowDialog();

        }

        /// <summary>
        /// Opens the same form type with the same XName as Act_StaticCustomerWork2, so the two open
        /// the same dialog.
        /// </summary>
        private void Act_CustPayStatic()
        {//客户开发情况统计
            frmCustomerStatic3 frm = new frmCustomerStatic3();
            frm.XName = "-1";
            frm.ShowDialog();

        }
        #endregion



        #endregion

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' literal: O'Brien becomes
        /// O''Brien. Null gives "". Percent signs and underscores are left as they are, so they
        /// still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a condition of the form (1=1) and (filters) and (text search) and, optionally, a
        /// date range, then loads the matching customers. For example, only "abc" in the name box
        /// gives (1=1) and (1=1) and (name like '%abc%').
        /// </summary>
        private void btnProQuery_Click(object sender, EventArgs e)
        {
            string condition = "(1=1)";
            string id = edtIdS.Text.Trim();
            string includeText = EscapeSqlText(edtIncludeText.Text.Trim());
            string condition_Classify = "(1=1)";
            // A numeric id becomes (id=N). Non-numeric text becomes (1=2), which matches no row,
            // so a mistyped id returns an empty list instead of being ignored.
            if (id.Length > 0)
            {
                int idValue;
                if (int.TryParse(id, out idValue))
                {
                    condition_Classify = string.Format("(id={0})", idValue);
                }
                else
                {
                    condition_Classify = "(1=2)";
                }
            }
            string name = EscapeSqlText(edtNameS.Text.Trim());
            if (name.Length > 0)
            {
                // Each field after the id adds " and (...)" to the classify group. Name uses LIKE;
                // type, domain and city compare for equality with exStringC, exStringH and
                // exStringA.
                condition_Classify += string.Format(" and (name like '%{0}%')", name);
            }
            string types = EscapeSqlText(edtTypes.Text.Trim());
            if (types.Length > 0)
            {
                condition_Classify += string.Format(" and (exStringC = '{0}')", types);
            }

            string domain = EscapeSqlText(edtDomainS.Text.Trim());
            if (domain.Length > 0)
            {
                condition_Classify += string.Format(" and (exStringH = '{0}')", domain);
            }

            string city = EscapeSqlText(edtCity.Text.Trim());
            if (city.Length > 0)
            {
                condition_Classify += string.Format(" and (exStringA = '{0}')", city);
            }

            // The manager box holds a true name, which is looked up to get a user name. Only a
            // result longer than one character is used. Anything shorter adds (1 = 2), so an
            // unknown manager yields no customers. The raw box text is not escaped; only the user
            // name that comes back is.
            string manager = edtManagerS.Text.Trim();
            if (manager.Length > 0)
            {
                string manager_userName = Global.GetUserNameByTrueName(manager);
                if (manager_userName.Length > 1)
                {
                    condition_Classify += string.Format(" and (managerUser = '{0}')", EscapeSqlText(manager_userName));
                }
                else
                {
                    condition_Classify += string.Format(" and (1 = {0})", 2);
                }
            }

            string condition_IncludeText = "";

            // The same escaped term is OR-ed across ten columns. All ten placeholders receive the
            // same value, so any one column matching is enough.
            if (includeText.Length > 0)
            {
                condition_IncludeText = string.Format("((name like '%{0}%') or (shortName like '%{1}%') or (contacter like '%{2}%') or (phone like '%{3}%') or (mobile like '%{4}%') or (email like '%{5}%') or (remark like '%{6}%') or (exInfo like '%{7}%')" +
                  " or (area like '%{8}%') or (address like '%{9}%'))",
                  includeText, includeText, includeText, includeText, includeText, includeText, includeText, includeText, includeText, includeText);
            }


            if (condition_Classify.Length < 1 && condition_IncludeText.Length < 1) return;
            // Each non-empty group is AND-ed onto the base (1=1), so the filters and the text
            // search must all hold.
            if (condition_Classify.Length > 0)
            {
                condition += " and " + condition_Classify;
            }
            if (condition_IncludeText.Length > 0)
            {
                condition += " and " + condition_IncludeText;
            }
            //日期
            if (chbxDate.Checked)
            {
                // The range runs from the start of the begin day to 23:59:59 on the end day, so
                // both days are included.
                string dateTime1 = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
                string dateTime2 = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");

                // An empty, "ACCESS" or "NORMAL" database type uses #...# date literals. Other
                // types use quoted strings. The non-short-circuit | gives the same result as ||
                // here.
                string dbtype = Global.netEngine.GetDBType("Customer");
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    condition += string.Format(" and createdate >= #{0}# and createdate <= #{1}#", dateTime1, dateTime2);
                }
                else
                {
                    condition += string.Format(" and createdate >= '{0}' and createdate <= '{1}'", dateTime1, dateTime2);
                }
            }
            LoadCustomersByCondotion(condition);

        }

        /// <summary>
        /// Public entry point: sends the condition to the customer engine, shows the result in LV
        /// and then calls FreshNum.
        /// </summary>
        public void LoadCustomersByCondotion(string condition)
        {
            Customer[] customers = Global.netCustomerEngine.GetCustomerByCondition(condition);
            AddObjsToListView(customers, LV);
            FreshNum();
        }

        /// <summary>
        /// Clears the search boxes, including cbxArea, which the query does not read, and unticks
        /// the date filter. It then shows Global.TempCustomers again without querying the engine.
        /// All exceptions are ignored.
        /// </summary>
        private void btnQueryCancel_Click(object sender, EventArgs e)
        {
            try
            {
                edtIdS.Text = "";
                edtNameS.Text = "";
                edtIncludeText.Text = "";

                edtDomainS.Text = "";
                edtManagerS.Text = "";
                cbxArea.Text = "";
                edtTypes.Text = "";
                edtCity.Text = "";

                chbxDate.Checked = false;
                AddObjsToListView(Global.TempCustomers, LV);
                FreshNum();
            }
            catch
            {
            }
        }
        #region 客户联系人
        /// <summary>
        /// Needs a current customer. The dialog gets its id, and the contact list is reloaded only
        /// on OK.
        /// </summary>
        private void btnContacterAdd_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            frmAddCustomerContacter frm = new frmAddCustomerContacter();
            frm.CustomerId = NowCustomer.id;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerContacter(NowCustomer.id);
            }
        }

        /// <summary>
        /// As with the feedback refresh, a null NowCustomer raises an exception that the empty
        /// catch swallows.
        /// </summary>
        private void btnContacterRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Act_ShowCustomerContacter(NowCustomer.id);
            }
            catch { }
        }

        /// <summary>
        /// After the confirmation, the contact is deleted through the customer engine, and the row
        /// is removed only on success. Unlike a feedback delete, no attached documents are removed.
        /// </summary>
        private void btnContacterDelete_Click(object sender, EventArgs e)
        {
            ListView lv = lvContacter;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                CustomerContacter pe = (CustomerContacter)lv.SelectedItems[0].Tag;
                if (Global.netCustomerEngine.DeleteCustomerContacter(pe))
                {
                    lv.SelectedItems[0].Remove();

                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
              MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the contact dialog in "view" mode on the selected row's object. Nothing is
        /// reloaded afterwards.
        /// </summary>
        private void btnContacterView_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lv = lvContacter;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmViewCustomerContacter frm = new frmViewCustomerContacter();
                frm.ManagerType = "view";
                frm.ObjContacter = (CustomerContacter)(lv.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same dialog in "modify" mode. The contact list is reloaded only when it returns OK.
        /// </summary>
        private void btnContacterModify_Click(object sender, EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lv = lvContacter;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmViewCustomerContacter frm = new frmViewCustomerContacter();
                frm.ManagerType = "modify";
                frm.ObjContacter = (CustomerContacter)(lv.SelectedItems[0].Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowCustomerContacter(NowCustomer.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region 项目管理
        /// <summary>
        /// Hands the work to Act_AddProjectK.
        /// </summary>
        private void btnProAdd2_Click(object sender, EventArgs e)
        {
            Act_AddProjectK();

        }

        //调整详细窗口大小
        private void frmUserManager_SizeChanged(object sender, EventArgs e)
        {
            // Only when NowGroup is -20 is the detail panel resized, to the form height minus 82:
            // a form 700 pixels high gives a 618-pixel panel.
            if (NowGroup == -20)
            {
                pnlDetail.Height = this.Height - 82;
            }        
        }
        
        private void lvProjectList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            
            // Sorting is done by the Sorter library, which is given the clicked list view and the
            // column index.
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lvProjectList_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region 记录管理
        /// <summary>
        /// AddFinished is subscribed before ShowDialog, so an event raised while the dialog is open
        /// reaches DoAddFinished. The dialog result is not checked; any refresh is left to that
        /// handler.
        /// </summary>
        private void btnRecordAdd_Click(object sender, EventArgs e)
        {
            frmAddRecord frm = new frmAddRecord();
            frm.IsAdd = true;
            frm.AddFinished += new TransServer.frmAddRecord.AddHandle(DoAddFinished);
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the selected record's id is passed to the dialog, not the Record object. Changes
        /// are reported through ModifyFinished to DoModifyFinished.
        /// </summary>
        private void btnRecordEdit_Click(object sender, EventArgs e)
        {
            ListView lv = lvrecord;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmAddRecord frm = new frmAddRecord();
                frm.IsEdit = true;
                frm.RecordId = ((Record)lv.SelectedItems[0].Tag).id;
                frm.ModifyFinished += new frmAddRecord.ModifyHandle(DoModifyFinished);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Records are compared with the logged-in user case-insensitively, and a user's own
        /// records cannot be marked. Other records open the dialog in mark mode with the same
        /// ModifyFinished handler as editing.
        /// </summary>
        private void btnRecordMark_Click(object sender, EventArgs e)
        {
            ListView lv = lvrecord;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (((Record)lv.SelectedItems[0].Tag).addUser.ToLower() == Global.UserName.ToLower())
                {
                    MessageBox.Show("不能批示自己记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    frmAddRecord frm = new frmAddRecord();
                    frm.IsMark = true;
                    frm.RecordId = ((Record)lv.SelectedItems[0].Tag).id;
                    frm.ModifyFinished += new frmAddRecord.ModifyHandle(DoModifyFinished);
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// View mode subscribes to no event, so nothing is refreshed afterwards.
        /// </summary>
        private void btnRecordView_Click(object sender, EventArgs e)
        {
            ListView lv = lvrecord;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmAddRecord frm = new frmAddRecord();
                frm.IsView = true;
                frm.RecordId = ((Record)lv.SelectedItems[0].Tag).id;
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlike the other record buttons, an empty list shows the "select a record" warning here.
        /// After the confirmation, the row is removed only when DeleteRecord succeeds.
        /// </summary>
        private void btnRecordDelete_Click(object sender, EventArgs e)
        {
            ListView lv = lvrecord;
            if (lv.Items.Count < 1) { MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                Record pe = (Record)lv.SelectedItems[0].Tag;
                if (Global.netCustomerEngine.DeleteRecord(pe))
                {
                    lv.SelectedItems[0].Remove();

                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息",
              MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Loads every record with the always-true condition 1=1. Only the display step is inside
        /// the try, so an exception from the engine call itself is not caught here.
        /// </summary>
        private void btnRecordRefresh_Click(object sender, EventArgs e)
        {
            Record[] ret = new Record[0];
            string condition = "1=1";

            ret = Global.netCustomerEngine.GetRecordByCondition(condition);
            try
            {
                AddObjsToListView(ret, lvrecord);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// This handler and the ones below have empty bodies, so their events change nothing.
        /// </summary>
        private void edtProDomainS_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void edtTargetLanS_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker22_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
