/*
 * Event handlers for the form's contact, follow-up record and project tabs: each button opens a
 * dialog, calls an engine on Global, or reruns a search. The two search handlers build a SQL WHERE
 * string from the filter controls. Record searches load every match into lvrecord at once. Project
 * searches store their string in NowCondition and reset paging, so LoadPageProjects, CheckPageInfo
 * and the next and previous buttons all share PageIndex, NowPageIndex, PageCount and
 * totalRecordCount. Export copies the rows currently shown in lvProjectList, which is one page,
 * into an Excel sheet through ExcelHelper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;

using model;
using WelraNor;
using Sorter;

namespace TransServer
{
    /// <summary>
    /// frmUserManager 的摘要说明。
    /// </summary>
    public partial class frmUserManager : System.Windows.Forms.Form
    {

        /// <summary>
        /// Opens the add-contact dialog for the current customer and reloads the contact list only
        /// when the dialog returns OK. Nothing happens if no customer is selected.
        /// </summary>
        private void btnContacterAdd_Click(object sender, System.EventArgs e)
        {
            if (NowCustomer == null) return;
            frmAddCustomerContacter f = new frmAddCustomerContacter();
            f.CustomerId = NowCustomer.id;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Act_ShowCustomerContacter(NowCustomer.id);
            }
        }

        /// <summary>
        /// The try block covers NowCustomer being null: the refresh is skipped with no message.
        /// </summary>
        private void btnContacterRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                Act_ShowCustomerContacter(NowCustomer.id);
            }
            catch { }
        }

        /// <summary>
        /// Deletes the first selected contact. The list row is removed only after
        /// DeleteCustomerContacter reports success, so the list and the stored data stay in step.
        /// An empty list returns with no message.
        /// </summary>
        private void btnContacterDelete_Click(object sender, System.EventArgs e)
        {
            ListView lvi = lvContacter;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Each contact row carries its CustomerContacter object in Tag, and that object is
                // what the engine deletes.
                CustomerContacter obj = (CustomerContacter)lvi.SelectedItems[0].Tag;
                if (Global.netCustomerEngine.DeleteCustomerContacter(obj))
                {
                    lvi.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the contact read-only with ManagerType "view". The dialog result is not used, so
        /// the list is never reloaded here.
        /// </summary>
        private void btnContacterView_Click(object sender, System.EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lvi = lvContacter;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmViewCustomerContacter f = new frmViewCustomerContacter();
                f.ManagerType = "view";
                f.ObjContacter = (CustomerContacter)lvi.SelectedItems[0].Tag;
                if (f.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses the same dialog as view but with ManagerType "modify", and reloads the contact list
        /// only when the dialog returns OK.
        /// </summary>
        private void btnContacterModify_Click(object sender, System.EventArgs e)
        {
            if (NowCustomer == null) return;
            ListView lvi = lvContacter;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmViewCustomerContacter f = new frmViewCustomerContacter();
                f.ManagerType = "modify";
                f.ObjContacter = (CustomerContacter)lvi.SelectedItems[0].Tag;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowCustomerContacter(NowCustomer.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个联系人！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //添加项目

        private void btnProAdd2_Click(object sender, System.EventArgs e)
        {
            Act_AddProjectK();
        }

        //改变大小

        private void frmUserManager_SizeChanged(object sender, System.EventArgs e)
        {
            // The detail panel follows the form height, minus 82 pixels, only while NowGroup is
            // -20. In every other mode a resize leaves it alone.
            if (NowGroup == -20)
            {
                pnlDetail.Height = this.Height - 82;
            }
        }

        //点击列头，排序
        private void lvProjectList_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // ListViewColumnSorter.Sort gets the clicked list and the column index, so the same
            // handler can serve any list wired to it.
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void lvProjectList_DoubleClick(object sender, System.EventArgs e)
        {
            Act_ModifyProject();
        }

        /// <summary>
        /// Opens frmAddRecord in add mode. DoAddFinished is subscribed before the modal ShowDialog
        /// so that it can react when the add completes.
        /// </summary>
        private void btnRecordAdd_Click(object sender, System.EventArgs e)
        {

            frmAddRecord f = new frmAddRecord();
            f.IsAdd = true;
            try
            {
                // When the search panel is collapsed below 20 pixels, the new record is prefilled
                // with the current customer as "id=name", for example "12=Foo". The surrounding
                // try skips the prefill if NowCustomer is null.
                if (pnlRecordTop.Height < 20)
                {
                    f.Customer = NowCustomer.id.ToString() + "=" + NowCustomer.name;
                }
            }
            catch { }
            f.AddFinished += new frmAddRecord.AddHandle(DoAddFinished);
            f.ShowDialog();
        }

        /// <summary>
        /// Edit, mark and view all open frmAddRecord for the selected record's id and differ only
        /// in the mode flag. Edit and mark subscribe DoModifyFinished; view does not, so viewing
        /// never triggers a refresh.
        /// </summary>
        private void btnRecordEdit_Click(object sender, System.EventArgs e)
        {
            ListView lvi = lvrecord;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmAddRecord f = new frmAddRecord();
                f.IsEdit = true;
                f.RecordId = ((model.Record)lvi.SelectedItems[0].Tag).id;
                f.ModifyFinished += new frmAddRecord.ModifyHandle(DoModifyFinished);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnRecordMark_Click(object sender, System.EventArgs e)
        {
            ListView lvi = lvrecord;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmAddRecord f = new frmAddRecord();
                f.IsMark = true;
                f.RecordId = ((model.Record)lvi.SelectedItems[0].Tag).id;
                f.ModifyFinished += new frmAddRecord.ModifyHandle(DoModifyFinished);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnRecordView_Click(object sender, System.EventArgs e)
        {
            ListView lvi = lvrecord;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmAddRecord f = new frmAddRecord();
                f.IsView = true;
                f.RecordId = ((model.Record)lvi.SelectedItems[0].Tag).id;
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlike the contact delete, an empty record list shows the "must select a record" warning
        /// instead of returning silently. The row leaves the list only when DeleteRecord succeeds.
        /// </summary>
        private void btnRecordDelete_Click(object sender, System.EventArgs e)
        {
            ListView lvi = lvrecord;
            if (lvi.Items.Count < 1)
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (lvi.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                model.Record obj = (model.Record)lvi.SelectedItems[0].Tag;
                if (Global.netCustomerEngine.DeleteRecord(obj))
                {
                    lvi.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else
            {
                MessageBox.Show("必须选择一个记录！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnRecordRefresh_Click(object sender, System.EventArgs e)
        {
            // Refreshing reruns the record search with the filters currently entered, not an
            // unfiltered load.
            btnRecordS_Click(null, EventArgs.Empty);
        }

        private void edtProDomainS_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void edtTargetLanS_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void dateTimePicker6_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void dateTimePicker22_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Builds the project search condition and loads its first page. Each filled field adds an
        /// " and ..." clause. For code the clause replaces the starting UserCondition, and
        /// UserCondition is appended again at the end, so it is always present in the final string.
        /// Text values pass through SqlText before being embedded.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            string s_condition = UserCondition;

            string code = edtProCodeS.Text.Trim();
            int ix;
            if (code.Length > 0)
            {
                // Example: code "123" gives "((code like '%123%') or (id=123))", because int.Parse
                // succeeds and adds the id match. Code "A1" fails the parse, so the result is
                // "((code like '%A1%'))".
                s_condition = string.Format("(code like '%{0}%')", SqlText(code));
                try
                {
                    ix = int.Parse(code);
                    s_condition += string.Format(" or (id={0})", ix);
                }
                catch { }
                s_condition = "(" + s_condition + ")";
            }

            string str = edtProNameS.Text.Trim();
            if (str.Length > 0)
            {
                s_condition += string.Format(" and [name] like '%{0}%'", SqlText(str));
            }

            str = edtCustomerS.Text.Trim();
            if (str.Length > 0)
            {
                // Customer text is expected to have the "id=name" form written by the customer
                // picker. Share.Get1String reduces it using '=' before the exact match on
                // [customer].
                str = Share.Get1String(str, '=');
                s_condition += string.Format(" and [customer] = '{0}'", SqlText(str));
            }

            str = edtProDomainS.Text.Trim();
            if (str.Length > 0)
            {
                s_condition += string.Format(" and [Description] like '%{0}%'", SqlText(str));
            }

            str = edtProTypeS.Text.Trim();
            // Only the two listed type texts add a filter: "笔译" maps to exIntF 0 and "口译" maps to
            // exIntF 2. Any other text leaves the type unfiltered.
            if (str == "笔译")
            {
                s_condition += string.Format(" and exIntF = {0}", 0);
            }
            if (str == "口译")
            {
                s_condition += string.Format(" and exIntF = {0}", 2);
            }

            str = edtProStateS.Text.Trim();
            // State filters: "待处理" requires state 0, an empty members field and an ExStringB that
            // is neither order kind listed. "进行中" requires state 0, non-empty members and exintF
            // 0. "已结束" requires state 100. Any other text adds nothing.
            if (str == "待处理")
            {
                //若是询价或结算订单
                s_condition += string.Format(" and state = {0} and members=''", 0);
                s_condition += " and ExStringB <> '询价订单' and ExStringB <> '结算订单'";
            }
            if (str == "进行中")
            {
                s_condition += string.Format(" and state = {0} and members <> '' and exintF = {1}", 0, 0);
            }
            if (str == "已结束")
            {
                s_condition += string.Format(" and state = {0}", 100);
            }

            str = edtPayS.Text.Trim();
            // Payment, invoice and enable-pay combos each map one text to flag value 1 and another
            // to 0. An unmatched text leaves that flag unfiltered.
            if (str == "已回款")
            {
                s_condition += string.Format(" and exIntH = 1");
            }
            if (str == "未回款")
            {
                s_condition += string.Format(" and exIntH = 0");
            }

            str = edtPiaoS.Text.Trim();
            if (str == "已开票")
            {
                s_condition += string.Format(" and exIntI = 1");
            }
            if (str == "未开票")
            {
                s_condition += string.Format(" and exIntI = 0");
            }

            str = edtEnablePayS.Text.Trim();
            if (str == "是")
            {
                s_condition += string.Format(" and exIntE = 1");
            }
            if (str == "否")
            {
                s_condition += string.Format(" and exIntE = 0");
            }

            str = edtProCustomerManagerS.Text.Trim();
            if (str.Length > 0)
            {
                // The displayed true name is translated to a user name. If the lookup yields one
                // character or fewer, the clause "1 = 2" is added so the search returns no
                // projects instead of ignoring the filter.
                string userName = Global.GetUserNameByTrueName(str);
                if (userName.Length > 1)
                {
                    s_condition += String.Format(" and (customerManager = '{0}')", SqlText(userName));
                }
                else
                {
                    s_condition += String.Format(" and (1 = {0})", 2);
                }
            }


            str = edtProSourceLanS.Text.Trim();
            int lanId;
            if (str.Length > 0)
            {
                // A language filter is added only when GetSelectLanId returns a positive id. Text
                // that does not resolve to an id is silently ignored.
                lanId = GetSelectLanId(edtProSourceLanS);
                if (lanId > 0)
                {
                    s_condition += string.Format(" and sourcelanguage = {0}", lanId);
                }
            }
            str = edtProTargetLanS.Text.Trim();
            if (str.Length > 0)
            {
                lanId = GetSelectLanId(edtProTargetLanS);
                if (lanId > 0)
                {
                    s_condition += string.Format(" and targetlanguage = {0}", lanId);
                }
            }

            string dateb;
            string datee;
            string dbtype;
            if (chbxProDate.Checked)
            {
                // The range runs from 00:00:00 on the start date to 23:59:59 on the end date, so
                // both whole days are included.
                dateb = dateTimePicker11.Value.ToString("yyyy-MM-dd 00:00:00");
                datee = dateTimePicker12.Value.ToString("yyyy-MM-dd 23:59:59");
                dbtype = Global.netEngine.GetDBType("Project");
                // Access-style databases need #...# date literals, while others take quoted
                // strings. An empty type string is treated as Access-style. Each date block asks
                // GetDBType for the "Project" table separately.
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    s_condition += string.Format(" and begindate >= #{0}# and begindate <= #{1}#", dateb, datee);
                }
                else
                {
                    s_condition += string.Format(" and begindate >= '{0}' and begindate <= '{1}'", dateb, datee);
                }
            }
            if (chbxProEndDate.Checked)
            {
                dateb = dateTimePicker21.Value.ToString("yyyy-MM-dd 00:00:00");
                datee = dateTimePicker22.Value.ToString("yyyy-MM-dd 23:59:59");
                dbtype = Global.netEngine.GetDBType("Project");
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    s_condition += string.Format(" and proenddate >= #{0}# and proenddate <= #{1}#", dateb, datee);
                }
                else
                {
                    s_condition += string.Format(" and proenddate >= '{0}' and proenddate <= '{1}'", dateb, datee);
                }
            }


            // UserCondition is always ANDed in. When no code is entered it appears twice, once at
            // the start and once here.
            s_condition = s_condition + " and " + UserCondition;
            NowCondition = s_condition;
            // A new search always restarts paging. LoadPageProjects(0) lets the paging helper
            // choose the actual page, which it reports back through NowPageIndex.
            PageIndex = 0;
            LoadPageProjects(PageIndex);
        }

        private void lvCustomerFileList_DoubleClick(object sender, System.EventArgs e)
        {
            // The double-click handlers on the file lists all pass the list itself to
            // Share.Act_OpenFile, which works from that list's current item.
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvContractFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvCustomerOtherFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvCustomerOtherFileList_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void lvProSourceFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvProSampleFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvProTargetFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvProDoubleFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvProToCustomerFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        private void lvProOtherFileList_DoubleClick(object sender, System.EventArgs e)
        {
            Share.Act_OpenFile((ListView)sender);
        }

        /// <summary>
        /// Builds the record search condition starting from "1=1" so every filter can be appended
        /// with " and ". Users with types 5 see only records they added. All matches are loaded at
        /// once, with no paging.
        /// </summary>
        private void btnRecordS_Click(object sender, System.EventArgs e)
        {
            string s_condition = "1=1";
            if (Global.User.types == 5)
            {
                s_condition = string.Format("addUser='{0}'", SqlText(Global.UserName));
            }

            string str;

            str = edtRecordCName.Text.Trim();
            if (str.Length > 0)
            {
                // The customer box holds "id=name". After Share.Get1String the part must parse as
                // an integer id; otherwise "1 = 2" is added so nothing matches, rather than
                // dropping the filter.
                str = Share.Get1String(str, '=');
                int customerId;
                if (int.TryParse(str, out customerId))
                {
                    s_condition += string.Format(" and customerId = {0}", customerId);
                }
                else
                {
                    s_condition += " and (1 = 2)";
                }
            }

            str = edtRecordType.Text.Trim();
            if (str.Length > 0)
            {
                s_condition += string.Format(" and types = '{0}'", SqlText(str));
            }

            str = edtRecordClude.Text.Trim();
            if (str.Length > 0)
            {
                s_condition += string.Format(" and Content like '%{0}%'", SqlText(str));
            }

            str = edtRecordMarkState.Text.Trim();
            if (str.Length > 0)
            {
                // Only "未执行" (state 0) and "已执行" (state 1) add a filter. Any other non-empty text
                // leaves the state unfiltered.
                if (str == "未执行")
                {
                    s_condition += string.Format(" and state = {0}", 0);
                }
                if (str == "已执行")
                {
                    s_condition += string.Format(" and state = {0}", 1);
                }
            }

            string dateb;
            string datee;
            string dbtype;
            if (chbxRecordDate.Checked)
            {
                dateb = dateTimePicker41.Value.ToString("yyyy-MM-dd 00:00:00");
                datee = dateTimePicker42.Value.ToString("yyyy-MM-dd 23:59:59");

                // Same date-literal choice as the project search, but the database type is taken
                // for the "Record" table.
                dbtype = Global.netEngine.GetDBType("Record");
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    s_condition += string.Format(" and createdate >= #{0}# and createdate <= #{1}#", dateb, datee);
                }
                else
                {
                    s_condition += string.Format(" and createdate >= '{0}' and createdate <= '{1}'", dateb, datee);
                }
            }

            model.Record[] records;
            records = Global.netCustomerEngine.GetRecordByCondition(s_condition);
            AddObjsToListView(records, lvrecord);
        }

        /// <summary>
        /// Only four of the filter boxes are cleared, but the condition is reset to UserCondition
        /// alone, so the other filters are ignored until the next search. The "(1=1)" value is
        /// overwritten immediately. InitPageValue empties the list and counters before page 1 is
        /// requested.
        /// </summary>
        private void btnProS_Cancel_Click(object sender, System.EventArgs e)
        {
            edtProCodeS.Text = "";
            edtCustomerS.Text = "";
            edtProDomainS.Text = "";
            edtEnablePayS.Text = "";
            string s_condition = "(1=1)";
            s_condition = UserCondition;
            InitPageValue();
            NowCondition = s_condition;
            PageIndex = 1;
            LoadPageProjects(PageIndex);
        }

        //流动分页查询
        private void LoadPageProjects(int pageIndex)
        {
            // Both indexes are set before the call because NowPageIndex is passed by ref. The
            // helper fills in the total count, page count and actual page for the given size,
            // condition and NowOrderBy.
            PageIndex = pageIndex;
            NowPageIndex = pageIndex;

            model.Project[] projects;
            projects = Share.GetPageProjectsByCondition(PageSize, pageIndex, NowCondition, ref totalRecordCount, ref PageCount, ref NowPageIndex, NowOrderBy);
            // A positive page returned by the helper replaces the requested one. Next and previous
            // then step from the page actually shown, not from a request that may have been out of
            // range.
            if (NowPageIndex > 0) PageIndex = NowPageIndex;
            AddProjectsToListView(projects, lvProjectList);
            CheckPageInfo(lvProjectList);
        }

        private void InitPageValue()
        {
            PageIndex = 0;
            NowPageIndex = 0;
            PageCount = 0;
            totalRecordCount = 0;
            lvProjectList.Items.Clear();
            CheckPageInfo(lvProjectList);
        }

        /// <summary>
        /// Refreshes the counters and decides the paging buttons from NowPageIndex and PageCount.
        /// Example: PageCount 3 and NowPageIndex 1 enables next only; on page 3 only previous is
        /// enabled; with a single page both stay off.
        /// </summary>
        private void CheckPageInfo(ListView lv)
        {
            lblProRecordCount.Text = String.Format("共计 {0} 个", totalRecordCount);
            lblNowPageCount.Text = String.Format("当前 {0} 个", lv.Items.Count);
            lblNowPageIndex.Text = String.Format("当前第 {0} 页", NowPageIndex);
            lblPagesCount.Text = String.Format("共 {0} 页", PageCount);

            btnProPageNext.Enabled = false;
            btnProPagePrev.Enabled = false;

            btnProPageNext.Enabled = (NowPageIndex < PageCount) & (PageCount > 1);
            btnProPagePrev.Enabled = (NowPageIndex > 1) & (PageCount > 1);
        }

        /// <summary>
        /// Clears every record filter, including the date checkbox, then reruns the search, which
        /// lists all records the user may see.
        /// </summary>
        private void btnRecordS_Cancel_Click(object sender, System.EventArgs e)
        {
            edtRecordCName.Text = "";
            edtRecordType.Text = "";
            edtRecordClude.Text = "";
            edtRecordMarkState.Text = "";
            chbxRecordDate.Checked = false;
            btnRecordS_Click(null, EventArgs.Empty);
        }


        private void pmiSalesStatic_Click(object sender, System.EventArgs e)
        {
            Act_SalesStatic();
        }
        private void pmiCustDevStatic_Click(object sender, System.EventArgs e)
        {
            Act_CustDevStatic();
        }

        private void pmiCustPayStatic_Click(object sender, System.EventArgs e)
        {
            Act_CustPayStatic();
        }

        private void edtRecordType_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void btnProFeedBack_Click(object sender, System.EventArgs e)
        {
            Act_AddProjectFeedBack();
        }

        private void lvProFeedbackList_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a feedback row reuses the modify button's handler with a null
            // sender.
            btnProFeedbackModify_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Behaves like the edit button, but does nothing when no row is selected instead of
        /// warning.
        /// </summary>
        private void lvrecord_DoubleClick(object sender, System.EventArgs e)
        {
            ListView lvi = lvrecord;
            if (lvi.Items.Count < 1) return;
            if (lvi.SelectedItems.Count > 0)
            {
                frmAddRecord f = new frmAddRecord();
                f.IsEdit = true;
                f.RecordId = ((model.Record)lvi.SelectedItems[0].Tag).id;
                f.ModifyFinished += new frmAddRecord.ModifyHandle(DoModifyFinished);
                f.ShowDialog();
            }
        }

        // 导出
        private void Act_Export()
        {
            if (lvProjectList.Items.Count < 1)
            {
                MessageBox.Show("没有订单可以被导出！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlgFile.Filter = "Excel文件(*.xls)|*.xls|新Excel文件(*.xlsx)|*.xlsx";

            if (dlgFile.ShowDialog() != DialogResult.OK) return;
            string filename = dlgFile.FileName;
            // dlgFile is disposed right after its file name has been read.
            dlgFile.Dispose();
            // Passing false for isAppend makes the export replace any existing file of that name.
            bool ok = ExportUsersToExcel(lvProjectList, filename, false);
            Cursor.Current = Cursors.Default;
            if (ok)
            {
                MessageBox.Show("导出完毕！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("导出过程中发生了错误。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Writes the list to Excel and returns true only if every step, including saving, finished
        /// without an exception. Any exception is caught, ok stays false and the cursor is reset in
        /// finally. An empty list returns false before touching the file.
        /// </summary>
        private Boolean ExportUsersToExcel(System.Windows.Forms.ListView lv, string toFileName, bool isAppend)
        {
            bool ok = false;
            if (lv.Items.Count < 1)
            {
                return false;
            }
            try
            {
                // When not appending, an existing file is deleted first. That makes isExists
                // false, so a new workbook is created and saved under the name.
                if (File.Exists(toFileName))
                {
                    if (!isAppend)
                    {
                        File.Delete(toFileName);
                    }
                }
                bool isExists = File.Exists(toFileName);
                int lastRowIndex = 0;
                ExcelHelper excelHelp = null;
                if (isExists)
                {
                    // When appending, rows start after the count read from Sheet1, and the helper
                    // is opened on that existing file so SaveFile can write back to it.
                    lastRowIndex = ExcelHelper.ReadExceRecordCount(toFileName, "Sheet1");
                    excelHelp = new ExcelHelper(toFileName, false);
                }
                else
                {
                    excelHelp = new ExcelHelper(false);
                }

                //填充表头
                excelHelp.SetCellValue(1, 1, "销售员");
                excelHelp.SetCellValue(1, 2, "项目编号");
                excelHelp.SetCellValue(1, 3, "项目名称");
                excelHelp.SetCellValue(1, 4, "客户名称");
                excelHelp.SetCellValue(1, 5, "语言");
                excelHelp.SetCellValue(1, 6, "类型");
                excelHelp.SetCellValue(1, 7, "领域");
                excelHelp.SetCellValue(1, 8, "下单日期");
                excelHelp.SetCellValue(1, 9, "交稿时间");
                excelHelp.SetCellValue(1, 10, "工作量");
                excelHelp.SetCellValue(1, 11, "价格");
                excelHelp.SetCellValue(1, 12, "费用");
                excelHelp.SetCellValue(1, 13, "项目负责人");
                excelHelp.SetCellValue(1, 14, "状态");

                // Data starts on row 2 after any existing rows. Example: lastRowIndex 5 puts the
                // first item on row 7. Each row copies subitems 0 to 13 into columns 1 to 14, so
                // every item needs at least 14 subitems or the export fails.
                for (int iRow = 0; iRow < lvProjectList.Items.Count; ++iRow)//从第二行开始
                {
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 1, lv.Items[iRow].SubItems[0].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 2, lv.Items[iRow].SubItems[1].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 3, lv.Items[iRow].SubItems[2].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 4, lv.Items[iRow].SubItems[3].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 5, lv.Items[iRow].SubItems[4].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 6, lv.Items[iRow].SubItems[5].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 7, lv.Items[iRow].SubItems[6].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 8, lv.Items[iRow].SubItems[7].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 9, lv.Items[iRow].SubItems[8].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 10, lv.Items[iRow].SubItems[9].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 11, lv.Items[iRow].SubItems[10].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 12, lv.Items[iRow].SubItems[11].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 13, lv.Items[iRow].SubItems[12].Text);
                    excelHelp.SetCellValue(lastRowIndex + iRow + 2, 14, lv.Items[iRow].SubItems[13].Text);
                }
                excelHelp.SetWorkSheetAutoFit(1);
                // An opened file is saved in place, while a new workbook is saved under the chosen
                // name.
                if (isExists)
                {
                    excelHelp.SaveFile();
                }
                else
                {
                    excelHelp.SaveToFile(toFileName);
                }
                excelHelp.Dispose();
                excelHelp = null;
                ok = true;
            }
            catch (Exception x)
            {
                x.ToString();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return ok;
        }

        private void miAddPayMent_Click(object sender, System.EventArgs e)
        {
            Act_AddPayment();
        }

        private void miPaymentManage_Click(object sender, System.EventArgs e)
        {
            Act_PaymentManage();
        }

        //显示开票信息
        private void btnPayInfo_Click(object sender, System.EventArgs e)
        {
            model.Project project = null;
            if (!CheckSelect(ref project, true)) return;
            if ((project.payRemark.Length < 1) || (project.exIntI != 1))
            {
                MessageBox.Show("没有开票信息。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //查开票信息
            model.Payment[] payments;
            // payRemark is matched against the payment code. When several payments share the code,
            // the last one returned is shown.
            payments = Global.netCustomerEngine.GetPaymentByCondition(String.Format("[code]='{0}'", SqlText(project.payRemark)));
            if (payments.Length < 1)
            {
                MessageBox.Show("没有开票信息。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //显示开票信息
            int paymentId = payments[payments.Length - 1].id;
            frmViewPayment f = new frmViewPayment();
            f.PaymentId = paymentId;
            f.ShowDialog();
        }

        //启动付款
        private void btnProEnablePay_Click(object sender, System.EventArgs e)
        {
            Act_EnableProjectPay();
        }

        private void btnProDisablePay_Click(object sender, System.EventArgs e)
        {
            Act_DisableProjectPay();
        }

        private void edtEnablePay_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void btnProSendAgreement_Click(object sender, System.EventArgs e)
        {
            Act_ProSendAgreement();
        }

        /// <summary>
        /// Opens the agreement mail dialog for the selected project. The project is reloaded by id
        /// so the check and the mail use its current stored values. A reload returning null stops
        /// quietly, and a project whose exStringB is "询价订单" is refused.
        /// </summary>
        private void Act_ProSendAgreement()
        {
            model.Project proj = null;

            if (!CheckSelect(ref proj, true)) return;
            proj = Global.netProEngine.GetProjectById(proj.id);
            if (proj == null) return;

            if (proj.exStringB == "询价订单")
            {
                MessageBox.Show("订单不支持该操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Mailer.frmSendTaskAgreementMail frm = new Mailer.frmSendTaskAgreementMail();
            frm.ProjectId = proj.id;
            frm.ProjectName = proj.name;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void lvProjectList_Validated(object sender, EventArgs e)
        {

        }

        private void lvProjectList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }

        private void lvProjectList_DrawItem(object sender, DrawListViewItemEventArgs e)
        {

        }

        /// <summary>
        /// Each statistics menu item only opens its own modal report form. This form passes it no
        /// data.
        /// </summary>
        private void pmiWorkCountStaticByCustomer_Click(object sender, System.EventArgs e)
        {
            frmWorkCountStaticByCustomer frm = new frmWorkCountStaticByCustomer();
            frm.ShowDialog();
        }

        private void pmiWorkCountStaticByDomain_Click(object sender, System.EventArgs e)
        {
            frmWorkCountStaticByDomain frm = new frmWorkCountStaticByDomain();
            frm.ShowDialog();
        }

        private void pmiWorkCountStaticByLanguage_Click(object sender, System.EventArgs e)
        {
            frmWorkCountStaticByLanguage frm = new frmWorkCountStaticByLanguage();
            frm.ShowDialog();
        }

        private void pmiProjectCountStaticByDomain_Click(object sender, System.EventArgs e)
        {
            frmProjectCountStaticByDomain frm = new frmProjectCountStaticByDomain();
            frm.ShowDialog();
        }

        private void pmiProjectCountStaticByLanguage_Click(object sender, System.EventArgs e)
        {
            frmProjectCountStaticByLanguage frm = new frmProjectCountStaticByLanguage();
            frm.ShowDialog();
        }

        private void pmiProjectCountStaticByCustomer_Click(object sender, System.EventArgs e)
        {
            frmProjectCountStaticByCustomer frm = new frmProjectCountStaticByCustomer();
            frm.ShowDialog();
        }

        private void pmiWorkCountStaticByPrice_Click(object sender, System.EventArgs e)
        {
            frmWorkCountStaticByPrice frm = new frmWorkCountStaticByPrice();
            frm.ShowDialog();
        }

        private void edtPingG3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pmiProjectPriceStatic_Click(object sender, System.EventArgs e)
        {
            frmProjectPriceStatic frm = new frmProjectPriceStatic();
            frm.ShowDialog();
        }

        private void btnProPageNext_Click(object sender, EventArgs e)
        {
            // Paging steps from PageIndex, which LoadPageProjects has aligned with the page
            // actually shown. The button states set in CheckPageInfo keep these calls within 1 to
            // PageCount.
            LoadPageProjects(PageIndex + 1);
        }

        private void btnProPagePrev_Click(object sender, EventArgs e)
        {
            LoadPageProjects(PageIndex - 1);
        }

        private void btnPageSet_Click(object sender, EventArgs e)
        {

        }

        private void lblPageInfo_Click(object sender, EventArgs e)
        {

        }

        //选择一个客户
        private void btnSelCustomer_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer frm = new frmSelectOneCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The picker returns the customer as text in the "id=name" form expected by the
                // project search's customer filter.
                edtCustomerS.Text = frm.SelectedCustomer;
            }
        }

        //选择一个客户
        private void button2_Click(object sender, EventArgs e)
        {
            frmSelectOneCustomer frm = new frmSelectOneCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Fills the record search's customer box, whose text the record search parses back
                // into an integer id.
                edtRecordCName.Text = frm.SelectedCustomer;
            }
        }
    }
}
