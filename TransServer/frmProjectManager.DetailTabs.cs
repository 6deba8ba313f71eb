/*
 * Project manager form handlers that load a project's detail tabs and save them back: basic
 * properties, members, linked dictionary/term/memory databases, tasks, progress, marks, bids,
 * events, feedback and quality summaries. The show routines read the project through NowProject
 * and Global's network engines, then rebuild each tab's ListView from scratch. The Act_Set*
 * helpers fill the columns of a single row. The save routines check the form's input, write
 * through Global.netProEngine, and on success refresh the project's row in LV. Most routines
 * dereference NowProject, and the two that refresh LV index LV.SelectedItems[0], so a project must
 * be current and its row selected before they run.
 */
#define _DEBUG

using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using Microsoft.Win32;
using Sorter;
using model;


namespace TransServer
{
	/// <summary>
	/// Summary description for frmProjectManager.
	/// </summary>
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
	   
        /// <summary>
        /// Permission, name, date, work-count and duplicate-name checks all happen inside
        /// Act_SaveProBasic, not here.
        /// </summary>
        private void btnBasicSave_Click(object sender, System.EventArgs e)
        {
            Act_SaveProBasic();
        }
#region Database
        /// <summary>
        /// 设置词典/术语库/记忆库的主字典
        /// </summary>
        private void SetNetDBMainEngine(string mainEngine, ListView lv)
        {
            // Marks the main engine only by text colour. Every row is first reset to black, so a
            // row picked as main earlier loses its blue. Any row whose text matches mainEngine,
            // ignoring case and surrounding spaces, then turns blue. If more than one row matches,
            // each of them turns blue. A null or empty list is left as it is.
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            string nm = "";
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].ForeColor = Color.Black;
                // A failure to set the state image is swallowed so that the colour pass still
                // reaches the later rows.
                try
                {
                    lv.Items[i].StateImageIndex = 0;
                }
                catch { }
                nm = lv.Items[i].Text;
                // Both sides are trimmed and lowercased before comparing, so " Default.did " and
                // "default.DID" count as the same engine.
                if (nm.Trim().ToLower() == mainEngine.Trim().ToLower())
                {
                    lv.Items[i].ForeColor = Color.Blue;
                    try
                    {
                        lv.Items[i].StateImageIndex = 0;
                    }
                    catch { }
                }
            }
        }
        #region 词典资料库==========================================================
        /// <summary>
        /// Acts on the in-use list lvNetDict2, the same list the save reads back. With no row
        /// selected the click does nothing.
        /// </summary>
        private void btnNetDictMain_Click(object sender, System.EventArgs e)
        {
            ListViewItem lvi = GetSelectedItem(lvNetDict2);
            if (lvi != null)
            {
                SetNetDBMainEngine(lvi.Text, lvNetDict2);
            }
        }

        /// <summary>
        /// Select-all and unselect-all tick the available list lvNetDict, not the in-use list that
        /// the main button works on.
        /// </summary>
        private void btnNetDictSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetDict, true);
        }

        private void btnNetDictUnSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetDict, false);
        }
        #endregion 词典资料库
        #region 术语库==============================================================
        /// <summary>
        /// Term counterpart of the dictionary main button. It marks the selected row of lvNetTerm2
        /// and does nothing when no row is selected.
        /// </summary>
        private void btnNetTermMain_Click(object sender, System.EventArgs e)
        {
            ListViewItem lvi = GetSelectedItem(lvNetTerm2);
            if (lvi != null)
            {
                SetNetDBMainEngine(lvi.Text, lvNetTerm2);
            }
        }

        /// <summary>
        /// Check-all and uncheck-all on lvNetTerm, the list of available term databases.
        /// </summary>
        private void btnNetTermSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetTerm, true);
        }

        private void btnNetTermUnSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetTerm, false);
        }
        #endregion 术语库
        #region 记忆库==============================================================
        /// <summary>
        /// Memory counterpart of the main button. It marks the selected row of lvNetMem2 and does
        /// nothing when no row is selected.
        /// </summary>
        private void btnNetMemMain_Click(object sender, System.EventArgs e)
        {
            ListViewItem lvi = GetSelectedItem(lvNetMem2);
            if (lvi != null)
            {
                SetNetDBMainEngine(lvi.Text, lvNetMem2);
            }
        }

        /// <summary>
        /// Check-all and uncheck-all on lvNetMem, the list of available memory databases.
        /// </summary>
        private void btnNetMemSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetMem, true);
        }

        private void btnNetMemUnSelAll_Click(object sender, System.EventArgs e)
        {
            SetListViewAllCheck(lvNetMem, false);
        }
        #endregion 记忆库
#endregion Project Database Manager

        #region action
        /// <summary>
        /// button3, button4 and this button all run the same database save.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Act_SaveProDatabase();
        }
        #region Save
        /// <summary>
        /// Saves the basic tab. It checks the user's permission, fetches the stored project by
        /// NowProject's id, and writes the form fields into that record step by step. Each check
        /// shows a warning and returns at the first failure, so nothing reaches ModifyProject until
        /// the name, dates, work count and name uniqueness have all passed. Only after a successful
        /// save is the project's row in LV rewritten.
        /// </summary>
        private void Act_SaveProBasic()
        {
            if (!CheckUserPermission()) return;
            if (NowProject == null) return;
            //检查项目名称
            Project pro = Global.netProEngine.GetProjectById(NowProject.id);
            if (pro == null) return;
            // The name is trimmed first, so a name made only of spaces is treated as empty and
            // rejected.
            pro.name = edtName.Text.Trim();
            if (pro.name.Length < 1)
            {
                MessageBox.Show("项目名称不能为空，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //检查项目时间
            pro.beginDate = edtProBeginTime.Text;
            // The date strings come from the pickers' Text, while the check below compares their
            // Value. An equal start and end date is also rejected, because the test is >=.
            pro.proEndDate = edtProEndTime.Text;
            if (edtProBeginTime.Value >= edtProEndTime.Value)
            {
                MessageBox.Show("开始日期不能大于截止日期！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //检查工作量
            int workCount = 0;
            // Worked cases: empty text keeps 0, which passes and is saved as 0. "1200" saves 1200.
            // "abc", "0", "-5" or a number too large for int all end as -1 and are rejected.
            // int.Parse throws on non-digits and on overflow, and the catch turns that into -1.
            if (edtWorkCount.Text.Trim() != "")
            {
                try
                {
                    workCount = int.Parse(edtWorkCount.Text.Trim());
                }
                catch
                {
                    workCount = -1;
                }
                if (workCount <= 0)
                {
                    workCount = -1;
                }
            }
            if (workCount == -1)
            {
                MessageBox.Show("工作量必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //检查语言
            pro.sourceLanguage = GetSelectLanId(cbxSourceLan);
            pro.targetLanguage = GetSelectLanId(cbxTargetLan);
            
            //其它
            pro.domain = edtDomain.Text.Trim();
            pro.workCount = workCount;
            // A failure while reading the requirement box is ignored, and the record keeps
            // whatever requirement it already had.
            try
            {
                pro.requirement = edtRequirement.Text.Trim();
            }
            catch { }
            pro.remark = edtRemark.Text.Trim();
            pro.exInfo = edtInfo.Text.Trim();
            // Excluding the current id lets a project keep its own name. Each apostrophe is
            // doubled so it stays inside the quoted literal, so O'Neil becomes O''Neil.
            string proname = string.Format("name='{0}' and id <> {1}", pro.name.Replace("'", "''"), NowProject.id);
            // Any count above zero means another project already uses this name.
            int tmp = Global.netProEngine.GetProjectCountByCondition(proname);
            if (tmp > 0)
            {
                MessageBox.Show("项目名称重复！请输入其它名称。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If the store reports failure, the row in LV is not refreshed, so the list keeps
            // showing the old values.
            bool rt = Global.netProEngine.ModifyProject(pro);
            if (!rt)
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Indexing SelectedItems[0] throws if no project row is selected in LV.
            SetListViewItemValue(LV.SelectedItems[0], pro);
        }

        /// <summary>
        /// Unlike the basic save, this works on NowProject itself and checks no permission. The new
        /// members string is assigned to the in-memory project before ModifyProject runs, whatever
        /// the result. A failed save shows no message.
        /// </summary>
        private void Act_SaveProMember()
        {
            if (NowProject == null) return;
            Project pro = NowProject;

            string mem = GetSelectedUsers(lvMember);
            pro.members = mem;
            bool rt = Global.netProEngine.ModifyProject(pro);
            if (rt)
            {
                SetListViewItemValue(LV.SelectedItems[0], pro);
                // The progress tab builds one row per member, so it is rebuilt after the member
                // list changes.
                Act_ShowProState(NowProject.id);
            }
        }

        /// <summary>
        /// For each of the three in-use lists it gathers the selected engine names and the main
        /// engine name. It runs two validation passes, each of which shows its message and stops on
        /// a non-empty result. Then it replaces the project's stored database record with a new one
        /// built from these values.
        /// </summary>
        private void Act_SaveProDatabase()
        {
            if (NowProject == null) return;
            string dicts = GetSelectedEngineNames(lvNetDict2);
            string mainDict = GetMainEngineName(lvNetDict2);
            string terms = GetSelectedEngineNames(lvNetTerm2);
            string mainTerm = GetMainEngineName(lvNetTerm2);
            string mems = GetSelectedEngineNames(lvNetMem2);
            string mainMem = GetMainEngineName(lvNetMem2);
            // An empty string means the selections passed, and any text is shown to the user as
            // the reason for refusing.
            string ss = GetNetSelectErrorString(dicts, mainDict, terms, mainTerm, mems, mainMem);
            if (ss.Length > 0)
            {
                MessageBox.Show(ss, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ss = GetMactchErrorString2();
            if (ss.Length > 0)
            {
                MessageBox.Show(ss, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ProDatabase dm = GetProjectDatabase(NowProject.id);
            dm.projectId = NowProject.id;
            // The stored row is deleted before the new one is added, so saving replaces the record
            // rather than updating it in place.
            Global.netProEngine.DeleteProDatabase(dm);
            dm.mainDict = mainDict;
            dm.dicts = dicts;
            dm.mainTerm = mainTerm;
            dm.terms = terms;
            dm.mainMem = mainMem;
            dm.mems = mems;
            dm.isUseAllDict = chbxIsCanUseAllNetDict.Checked;
            dm.isUseAllMem = chbxIsCanUseAllNetMem.Checked;
            bool rt = Global.netProEngine.AddProDatabase(dm);
            if (!rt)
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else MessageBox.Show("成功保存！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void Act_SaveProDoc()
        {
            if (NowProject == null) return;
        }
        #endregion Save

        #region Show
        /// <summary>
        /// 显示项目基础属性
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProBasic(int proId)
        {
            // Both language combos are refilled from Global.Languages on every call before any
            // language is selected in them.
            Language[] las = Global.Languages;
            AddLanguagesToComboBox(las, cbxSourceLan, true);
            AddLanguagesToComboBox(las, cbxTargetLan, true);
            Project pro = NowProject;
            // NowProject is read even when proId differs, so it must not be null here. Only a
            // different id causes a fetch from the engine.
            if (proId != NowProject.id)  pro = Global.netProEngine.GetProjectById(proId);
            SelectLanguageItemByLanId(cbxSourceLan, pro.sourceLanguage);
            SelectLanguageItemByLanId(cbxTargetLan, pro.targetLanguage);

            edtName.Text = pro.name;
            edtDesc.Text = pro.description;

            edtDesc.Text = pro.exStringA;

            string proId2 = pro.code;
            proId2 = pro.id.ToString();
            edtDesc.Text = proId2;

            SelectLanguageItemByLanId(cbxSourceLan, pro.sourceLanguage);
            SelectLanguageItemByLanId(cbxTargetLan, pro.targetLanguage);
            edtDomain.Text = pro.domain;
            
            // If the begin date fails to parse, neither picker changes. If only the end date
            // fails, the begin picker has already been updated.
            try
            {
                edtProBeginTime.Value = DateTime.Parse(pro.beginDate);
                edtProEndTime.Value = DateTime.Parse(pro.proEndDate);
            }
            catch { }
            edtWorkCount.Text = pro.workCount.ToString();
            if (pro.workCount <= 0) edtWorkCount.Text = "";
            edtRemark.Text = pro.remark;
            edtInfo.Text = pro.exInfo;
            edtRequirement.Text = pro.requirement;
            try
            {
                // The creation date is shown with Chinese year, month, day, hour, minute and
                // second labels on a 24-hour clock. A date that does not parse leaves the label as
                // it was.
                lblCreateDate.Text = "创建日期：" + DateTime.Parse(pro.createDate).ToString("yyyy年MM月dd日 HH时mm分ss秒");
            }
            catch { }
            try
            {
                // If the creator's name cannot be looked up, the label keeps its previous text.
                lblCreateUser.Text = "创建人：" + Global.GetUserTrueNameById(pro.addUser);
            } catch { }
            this.edtProType.Text = pro.exStringA;
            this.edtDescription.Text = pro.description;
            this.edtExStringF.Text = pro.exStringF;
            edtWorkCount.Text = pro.exIntC.ToString();
            if (pro.exIntC <= 0) edtWorkCount.Text = "";
        }
        /// <summary>
        /// 显示数据库
        /// </summary>
        private void Act_ShowProDatabase(int proId)
        {
            //初始化
            ProDatabase dm = GetProjectDatabase(proId);

            #region 显示词典
            // The candidate list is filtered by NowProject's language pair, not by the project
            // proId names. Each of the three sections follows the same path: fill the available
            // list, fill the in-use list from the stored names, mark the main engine, run the
            // auto-search handler and pump messages. dm.dicts and dm.mainDict must be non-null
            // because their Length is read.
            NetDictDatabases = Global.netDBEngine.GetAllEnabledDictDatabaseNoExInfo(NowProject.sourceLanguage, NowProject.targetLanguage);
            AddNetDictEnginesToListView(NetDictDatabases, dm.dicts, dm.mainDict, dm.isUseAllDict, lvNetDict);
            //初始化示使用词典
            string dicts = dm.dicts;
            // An empty stored list shows Default.did as the only in-use dictionary.
            if (dicts.Length < 1) dicts = "Default.did";
            AddNetDBEnginesToListView(dicts, NetDictDatabases, lvNetDict2, true, true);

            // The default main name is written into dm in memory only. Nothing is saved here until
            // Act_SaveProDatabase runs.
            if (dm.mainDict.Length < 1) dm.mainDict = "Default.did";
            SetNetDBMainEngine(dm.mainDict, lvNetDict2);
            try
            {
                // The auto-search click handler is called directly with a null sender, and any
                // exception it raises is swallowed so the term and memory sections still load.
                btnDictAutoSearch_Click(null, EventArgs.Empty);
            }
            catch { }
            // DoEvents lets the dictionary lists paint before the next network query. Any input
            // queued meanwhile can also be handled at this point.
            Application.DoEvents();
            #endregion 显示词典
            #region 显示术语库
            NetTermDatabases = Global.netDBEngine.GetAllEnabledTermDatabaseNoExInfo(NowProject.sourceLanguage, NowProject.targetLanguage);
            AddNetTermEnginesToListView(NetTermDatabases, dm.terms, dm.mainTerm, dm.isUseAllTerm, lvNetTerm);
            //初始化示使用术语库
            string terms = dm.terms;
            // An empty stored list shows Default.tmd as the only in-use term database.
            if (terms.Length < 1) terms = "Default.tmd";
            AddNetDBEnginesToListView(terms, NetTermDatabases, lvNetTerm2, true, true);

            if (dm.mainTerm.Length < 1) dm.mainTerm = "Default.tmd";
            SetNetDBMainEngine(dm.mainTerm, lvNetTerm2);
            try
            {
                btnTermAutoSearch_Click(null, EventArgs.Empty);
            }
            catch { }
            Application.DoEvents();
            #endregion 显示术语库
            #region 显示记忆库
            NetMemDatabases = Global.netDBEngine.GetAllEnabledMemDatabaseNoExInfo(NowProject.sourceLanguage, NowProject.targetLanguage);
            AddNetMemEnginesToListView(NetMemDatabases, dm.mems, dm.mainMem, dm.isUseAllMem, lvNetMem);
            //初始化示使用记忆库
            string mems = dm.mems;
            // An empty stored list shows Default.mem as the only in-use memory database.
            if (mems.Length < 1) mems = "Default.mem";
            AddNetDBEnginesToListView(mems, NetMemDatabases, lvNetMem2, true, true);

            if (dm.mainMem.Length < 1) dm.mainMem = "Default.mem";
            SetNetDBMainEngine(dm.mainMem, lvNetMem2);
            try
            {
                btnMemAutoSearch_Click(null, EventArgs.Empty);
            }
            catch { }
            Application.DoEvents();
            #endregion 显示记忆库
        }
        /// <summary>
        /// 显示项目成员
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProMember(int proId)
        {
            // Reuses NowProject when the ids match and fetches otherwise. The members string is
            // handed to the loader unparsed.
            Project pro = NowProject;
            if (proId != NowProject.id)  pro = Global.netProEngine.GetProjectById(proId);
            string userNames = pro.members;
            LoadProjectMembersToListView(userNames, lvMember);
        }
        /// <summary>
        /// 显示项目资料
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProDoc(int proId)
        {
        }
        /// <summary>
        /// 显示项目交付资料
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProGetDoc(int proId)
        {
            LoadProjectReturnDocsToListView(proId);
        }
        /// <summary>
        /// 显示项目文件
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProFile(int proId)
        {
            // Maps the selected sub-tab to the category label used for file records, for example
            // the target-file tab gives "译文" and the contract tab "合同". If no listed tab is
            // selected, an empty label is passed on.
            string fileType = "";
            if (tabControlProFile.SelectedTab == this.tabPageProSourceFile)
            {
                fileType = "原文";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProTargetFile)
            {
                fileType = "译文";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProMidFile)
            {
                fileType = "预处理";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProDoubleFile)
            {
                fileType = "双语";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProSampleFile)
            {
                fileType = "参考";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProContractFile)
            {
                fileType = "合同";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProPublicFile)
            {
                fileType = "公共";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProToCustomerFile)
            {
                fileType = "给客户";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProNoTypeFile)
            {
                fileType = "杂项";
            }
            else if (tabControlProFile.SelectedTab == this.tabPageProOtherFile)
            {
                fileType = "其它";
            }
            Act_ShowProFile(fileType, proId);
        }
        /// <summary>
        /// 显示任务
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProTask(int proId)
        {
            #region 初始化
            try { lvTask.Items.Clear(); }
            catch { }
            #endregion 初始化
            //先从本地项目成员里面查找，如果没有找到，再从网络项目成员里面查找
            string[] names = NowProject.members.Split(new char[] { ',' });
            if (names.Length < 1) return;
            // Progress records are fetched once for the whole project and then filtered per member
            // inside the loop.
            ProState[] pss = GetProjectState(proId);
            User[] locUsers = Global.Users;
            // External users are fetched once from the members string, to resolve names that are
            // not found locally.
            User[] netUsers = TWin.GetExUsers(NowProject.members);
            ListViewItem item = null;
            ProState ps = null;
            string userName = "";
            User user = null;
            int i = 0;
            for (i = 0; i < names.Length; i++)
            {
                userName = names[i].Trim();
                if (userName.Length < 1) continue;
                #region 查到用户的真实姓名
                // The local user list is tried first, then the external list. A member found in
                // neither gets no row at all.
                user = Global.GetUserByName(userName);
                if (user == null)
                {
                    user = TWin.GetUserByName(userName, netUsers);
                }
                if (user == null) continue;
                #endregion 查到用户的真实姓名
                #region 获得某一个成员的进展并显示
                // Each progress record of a member becomes one row tagged with that record. A
                // member with no records gets a single placeholder row with a null Tag.
                ProState[] tmpNpss = GetProStates(userName, pss);
                if (tmpNpss.Length > 0)
                {
                    for (int j = 0; j < tmpNpss.Length; j++)
                    {
                        ps = tmpNpss[j];
                        item = new ListViewItem();
                        Act_SetProTask(ref item, userName, user.trueName, ps);
                        item.Tag = ps;
                        lvTask.Items.Add(item);
                    }
                }
                else
                {
                    item = new ListViewItem();
                    ps = null;
                    Act_SetProTask(ref item, userName, user.trueName, ps);
                    item.Tag = null;
                    lvTask.Items.Add(item);
                }
                #endregion 获得某一个成员的进展并显示
                
            }
        }
        private void Act_ShowProBid(int proId)
        {
            #region 初始化
            try { lvBid.Items.Clear(); }
            catch { }
            #endregion 初始化
            // Lists bid projects whose Reserved6 column equals this project's id. proId is an int,
            // so only digits go into the quoted value.
            Bid_ProjectInfo[] biddings = Global.netSiteEngine.GetBidProjectByCondition(string.Format("Reserved6='{0}'", proId));
            Bid_ProjectInfo bidding = null;
            for (int i = 0; i < biddings.Length; i++)
            {
                bidding = biddings[i];
                ListViewItem item = new ListViewItem();
                Act_SetProBid(ref item, bidding);
                item.Tag = bidding;
                lvBid.Items.Add(item);
            }
        }
        /// <summary>
        /// 显示进度
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProState(int proId)
        {
            #region 初始化
            try { lvState.Items.Clear(); }
            catch { }
            #endregion 初始化
            //先从本地项目成员里面查找，如果没有找到，再从网络项目成员里面查找
            string[] names = NowProject.members.Split(new char[] { ',' });
            if (names.Length < 1) return;
            ProState[] pss = GetProjectState(proId);
            User[] locUsers = Global.Users;
            User[] netUsers = TWin.GetExUsers(NowProject.members);
            // Online user names are fetched once per refresh and passed to every row, rather than
            // queried per member.
            string[] onlineUserNames = Global.netUserEngine.getAllOnlineUserNames().Split(new char[] { ',' });
            ListViewItem item = null;
            ProState ps = null;
            string userName = "";
            User user = null;
            int i = 0;
            for (i = 0; i < names.Length; i++)
            {
                userName = names[i].Trim();
                if (userName.Length < 1) continue;
                #region 查到用户的真实姓名
                user = Global.GetUserByName(userName);
                if (user == null)
                {
                    user = TWin.GetUserByName(userName, netUsers);
                }
                if (user == null) continue;
                #endregion 查到用户的真实姓名
                #region 获得某一个成员的进展并显示
                // One row per progress record, or one placeholder row with a null Tag for a member
                // who has none.
                ProState[] tmpNpss = GetProStates(userName, pss);
                if (tmpNpss.Length > 0)
                {
                    for (int j = 0; j < tmpNpss.Length; j++)
                    {
                        ps = tmpNpss[j];
                        item = new ListViewItem();
                        Act_SetProState(ref item, userName, user.trueName, ps, onlineUserNames);
                        item.Tag = ps;
                        lvState.Items.Add(item);
                    }
                }
                else
                {
                    item = new ListViewItem();
                    ps = null;
                    Act_SetProState(ref item, userName, user.trueName, ps, onlineUserNames);
                    item.Tag = null;
                    lvState.Items.Add(item);
                }
                #endregion 获得某一个成员的进展并显示
            }
        }
        /// <summary>
        /// 显示评分
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProMark(int proId)
        {
            // When marking is disabled this returns before clearing, so lvMark keeps any earlier
            // rows.
            if (!Global.IsEnableProMark) return;
            #region 初始化
            try { lvMark.Items.Clear(); }
            catch { }
            #endregion 初始化
            //先从本地项目成员里面查找，如果没有找到，再从网络项目成员里面查找
            string[] names = NowProject.members.Split(new char[] { ',' });
            if (names.Length < 1) return;
            ProMark[] pms = GetProjectMark(proId);
            User[] locUsers = Global.Users;
            User[] netUsers = TWin.GetExUsers(NowProject.members);
            ListViewItem item = null;
            ProMark pm = null;
            string userName = "";
            User user = null;
            int i = 0;
            for (i = 0; i < names.Length; i++)
            {
                userName = names[i].Trim();
                if (userName.Length < 1) continue;
                #region 查到用户的真实姓名
                user = Global.GetUserByName(userName);
                if (user == null)
                {
                    user = TWin.GetUserByName(userName, netUsers);
                }
                if (user == null) continue;
                #endregion 查到用户的真实姓名
                item = new ListViewItem();
                // Unlike the task and progress tabs, each member gets exactly one row, built from
                // the mark GetProMark returns for that user.
                pm = GetProMark(userName, pms);
                Act_SetProMark(ref item, userName, user.trueName, pm);
                lvMark.Items.Add(item);
            }
        }
        /// <summary>
        /// Fills a mark row: user name, true name, then seven columns. These are either all blank,
        /// or the ext, source, language, term and dpt marks followed by the remark and the grader's
        /// true name resolved from exString. An id of -10000 is handled like a missing mark. A
        /// blank user name leaves the item untouched, but callers already skip blank names.
        /// </summary>
        private void Act_SetProMark(ref ListViewItem item, string userName, string userTrueName, 
            ProMark mark)
        {
            ListViewItem lvi = item;
            ProMark pm = mark;
            string userNm = userName;
            if (userNm.Length < 1) return;
            lvi.SubItems.Clear();
            lvi.Text = userNm;
            lvi.SubItems.Add(userTrueName);
            if (pm == null || pm.id == -10000)
            {
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
            }
            else
            {
                lvi.SubItems.Add(pm.extMark.ToString());
                lvi.SubItems.Add(pm.sourceMark.ToString());
                lvi.SubItems.Add(pm.languageMark.ToString());
                lvi.SubItems.Add(pm.termMark.ToString());
                lvi.SubItems.Add(pm.dptMark.ToString());
                int total = pm.sourceMark + pm.languageMark + pm.termMark + pm.dptMark;
                float avgScore = (int)((pm.sourceMark + pm.languageMark + pm.termMark + pm.dptMark) / 4);
                lvi.SubItems.Add(pm.remark);
                lvi.SubItems.Add(Global.GetUserTrueName(pm.exString, Global.Users));
            }
            lvi.ImageIndex = 0;
        }
        
        /// <summary>
        /// 设置任务
        /// </summary>
        /// <param name="item"></param>
        /// <param name="userName"></param>
        /// <param name="userTrueName"></param>
        /// <param name="state"></param>
        private void Act_SetProTask(ref ListViewItem item, string userName, string userTrueName, 
            ProState state)
        {
            // Fills a task row: user name, true name, then the work type or the unassigned text.
            // pmProTask_Popup reads that text back from sub-item 2. Assigned rows add the type
            // label, dates, work count (blank when not positive), fee, total price, description,
            // source-document name and payment text.
            ListViewItem lvi = item;
            ProState pss = state;
            string userNm = userName;
            if (userNm.Length < 1) return;
            lvi.SubItems.Clear();
            lvi.Text = userNm;
            lvi.SubItems.Add(userTrueName);
            if (pss == null || pss.id == -10000)
            {
                lvi.SubItems.Add("未分配翻译任务");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
            }
            else
            {
                lvi.SubItems.Add(pss.workType);
                lvi.SubItems.Add(pss.exStringB);
                lvi.SubItems.Add(pss.proBeginDate);
                lvi.SubItems.Add(pss.proEndDate);
                string ssWorkCount = pss.workCount.ToString();
                if (pss.workCount <= 0) ssWorkCount = "";
                lvi.SubItems.Add(ssWorkCount);
                // The default fee is per thousand units, so a price of 80 with a work count of
                // 2500 gives 200.00.
                float meth = pss.price * pss.workCount/1000;
                string strMeth = meth.ToString("f2");
                if (meth == 0)
                {
                    if (pss.price <= 0 && pss.workCount <= 0)
                    {
                        strMeth = "";
                    }
                    strMeth = meth.ToString("f2");
                }
                else 
                    strMeth = meth.ToString("f2");
                try
                {
                    // A unit label that is non-empty, is not "字数", and contains neither "千" nor
                    // "1000" switches to a per-unit fee: a price of 80 with a count of 3 gives
                    // 240.00. The non-short-circuit & calls IndexOf even when exStringH is null.
                    // The resulting exception is caught and the per-thousand value is kept.
                    if (pss.exStringH.IndexOf("千") < 0 &
                        pss.exStringH.IndexOf("1000") < 0 &
                        pss.exStringH.Length > 0 &
                        pss.exStringH != "字数")
                    {
                        meth = pss.price * pss.workCount;
                        strMeth = meth.ToString("f2");
                    }
                }
                catch { }
                lvi.SubItems.Add(strMeth);
                lvi.SubItems.Add(pss.totalPrice.ToString("f2"));
                lvi.SubItems.Add(pss.desc);
                try
                {
                    // If the document name lookup throws, this column is skipped, and the payment
                    // text that follows lands one column earlier.
                    lvi.SubItems.Add(Share.GetUserDocName(pss.projectId, pss.userName, pss.id, "原文"));
                }
                catch { }
                lvi.SubItems.Add(Share.GetPayHString(pss.exIntH));
            }
            lvi.ImageIndex = 0;
        }
        /// <summary>
        /// 设置投标项目
        /// </summary>
        /// <param name="item"></param>
        /// <param name="obj"></param>
        private void Act_SetProBid(ref ListViewItem item, Bid_ProjectInfo obj)
        {
            // Fills a bid row. Text is the owner name followed by the owner id in brackets, and
            // falls back to the bare id, so an unresolvable owner 42 shows "42[42]". An unknown
            // true name shows as "未知". Type 1 and 2 map to large and small orders, and any other
            // type gives a blank column.
            ListViewItem lvi = item;
            lvi.SubItems.Clear();
            string Owner = Global.netSiteEngine.GetUserNameByUserId(obj.Owner);
            if (Owner.Length < 1) Owner = obj.Owner.ToString();
            lvi.Text = Owner + "[" + obj.Owner + "]";
            string OwnerTrueName = Global.netSiteEngine.GetUserTrueName(Owner);
            if (OwnerTrueName.Length < 1) OwnerTrueName = "未知";
            lvi.SubItems.Add(OwnerTrueName);//担当

            lvi.SubItems.Add(obj.ID.ToString());//编号
            lvi.SubItems.Add(obj.Name);//项目名称
            string s1 = "";
            if (obj.Type == 1)//项目类型(大项目，小项目)
            {
                s1 = "大单";
            }
            else if (obj.Type == 2)
            {
                s1 = "小单";
            }
            lvi.SubItems.Add(s1);
            string s2="不显示";
            // Only the exact value "indexshow" counts as shown; anything else, null included,
            // shows as not shown.
            if (obj.Reserved5 == "indexshow")
            {
                s2 = "显示";
            }
            lvi.SubItems.Add(s2);
            string ss = "";
            // Status 1001 is displayed as not started without a lookup. Any other status id is
            // resolved to its name through the Bid_Status table.
            if (obj.StatusID == 1001)
            {
                ss = "未启动";
            }
            else
            {
                ss = Global.netSiteEngine.FindForString("name from Bid_Status", string.Format("id={0}",obj.StatusID));//进度
            }
            lvi.SubItems.Add(ss);

            lvi.SubItems.Add(obj.StartDate);//开始日期
            lvi.SubItems.Add(obj.BiddindEndDate);//截止日期
            lvi.SubItems.Add(obj.SourceLang + "-->" + obj.TargetLang);//语种方向
            lvi.SubItems.Add(obj.RelatedField);//所属行业
            lvi.SubItems.Add(obj.Words.ToString());//工作量(字)
            lvi.SubItems.Add(obj.Budget.ToString("f2"));//可以估预算
            lvi.SubItems.Add(obj.Description);//描述
            lvi.SubItems.Add("");//生成任务
            lvi.ImageIndex = 0;
        }
        /// <summary>
        /// 设置进展
        /// </summary>
        /// <param name="item"></param>
        /// <param name="userName"></param>
        /// <param name="userTrueName"></param>
        /// <param name="state"></param>
        /// <param name="onlineUserNames"></param>
        private void Act_SetProState(ref ListViewItem item, string userName, string userTrueName, 
            ProState state, string[] onlineUserNames)
        {
            // Fills a progress row. A null record or id -10000 means unassigned. State 1000 or a
            // finish rate of at least 100 means done, with the end date in brackets. State 0 shows
            // only the state text. Any other state shows the rate as a percent, the begin date and
            // an end date. When the user is in the online list, a final "用户在线" column is appended.
            ListViewItem lvi = item;
            ProState pss = state;
            string userNm = userName;
            if (userNm.Length < 1) return;
            lvi.SubItems.Clear();
            lvi.Text = userNm;
            lvi.SubItems.Add(userTrueName);
            item.Tag = state;
            string ssState = "";
            string endDate = "";
            if (pss == null || pss.id == -10000)
            {
                ssState = "未分配";
                lvi.SubItems.Add("未分配");
                lvi.SubItems.Add(ssState);
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
            }
            else
            {
                lvi.SubItems.Add(pss.workType);
                lvi.SubItems.Add(pss.exStringB);
                ssState = GetProStateString(pss.state);
                if (pss.state == 1000 || pss.finishRate >= 100)
                {
                    ssState = "已完成";
                    lvi.SubItems.Add(ssState);
                    // The format string has no placeholder, so this always shows "100%", even if
                    // finishRate is above 100.
                    lvi.SubItems.Add(string.Format("100%", pss.finishRate));
                    lvi.SubItems.Add(pss.beginDate);
                    lvi.SubItems.Add("["+pss.endDate+"]");
                    lvi.SubItems.Add(pss.remark);
                    try
                    {
                        lvi.SubItems.Add(Share.GetUserDocName(pss.projectId, pss.userName, pss.id, "原文"));
                    }
                    catch { }
                }
                else
                {
                    if (pss.state == 0)
                    {
                        lvi.SubItems.Add(ssState);
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        try
                        {
                            lvi.SubItems.Add("");
                        }
                        catch { }
                    }
                    else
                    {
                        endDate = "";
                        lvi.SubItems.Add(ssState);
                        lvi.SubItems.Add(string.Format("{0}%", pss.finishRate));
                        lvi.SubItems.Add(pss.beginDate);
                        // When selfProEndDate matches createDate, the project end date is shown.
                        // Any other selfProEndDate is shown as is.
                        if (pss.createDate != pss.selfProEndDate)
                        {
                            endDate = pss.selfProEndDate;
                        }
                        else
                        {
                            endDate = pss.proEndDate;
                        }
                        lvi.SubItems.Add(endDate);
                        lvi.SubItems.Add(pss.remark);
                        try
                        {
                            lvi.SubItems.Add(Share.GetUserDocName(pss.projectId, pss.userName, pss.id, "原文"));
                        }
                        catch { }
                    }
                }
            }
            // Offline users get no final column at all, so their rows are one column shorter.
            bool find = IsStringInArray(userNm, onlineUserNames);
            if (find)
                lvi.SubItems.Add("用户在线");
            lvi.ImageIndex = 0;
        }
        
        /// <summary>
        /// 显示项目事件
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProEvent(int proId)
        {
            // Rows are numbered from 1 in the order the engine returns them, and each row is
            // tagged with its event. The columns are date, name, description and remark.
            ListView lvProEvent = lvProEventList;
            lvProEvent.Items.Clear();
            ProEvent[] pems = new ProEvent[0];
            string con = string.Format("projectid={0}", proId);
            pems = Global.netProEngine.GetProEventByCondition(con);
            ProEvent pem = null;
            for (int i = 0; i < pems.Length; i++)
            {
                pem = pems[i];
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = pem;
                item.SubItems.Add(pem.date);
                item.SubItems.Add(pem.name);
                item.SubItems.Add(pem.description);
                item.SubItems.Add(pem.remark);
                lvProEvent.Items.Add(item);
            }
        }
        /// <summary>
        /// 显示反馈信息
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProFeedback(int proId)
        {
            // Same numbering as the events list. The column order differs: name comes before date,
            // and the submitting user comes before the remark.
            ListView lvProEvent = lvProFeedbackList;
            lvProEvent.Items.Clear();
            ProFeedback[] pems = new ProFeedback[0];
            string con = string.Format("projectid={0}", proId);
            pems = Global.netProEngine.GetProFeedbackByCondition(con);
            ProFeedback pem = null;
            for (int i = 0; i < pems.Length; i++)
            {
                pem = pems[i];
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.Tag = pem;
                item.SubItems.Add(pem.name);
                item.SubItems.Add(pem.date);
                item.SubItems.Add(pem.description);
                item.SubItems.Add(pem.user);
                item.SubItems.Add(pem.remark);
                lvProEvent.Items.Add(item);
            }
        }
        /// <summary>
        /// 显示质量控制
        /// </summary>
        /// <param name="proId"></param>
        private void Act_ShowProSummary(int proId)
        {
            // No sequence number here. The summary's name is the row text, followed by date,
            // description and remark.
            ListView lvProEvent = lvProSummaryList;
            lvProEvent.Items.Clear();
            ProSummary[] pems = new ProSummary[0];
            string con = string.Format("projectid={0}", proId);
            pems = Global.netProEngine.GetProSummaryByCondition(con);
            ProSummary pem = null;
            for (int i = 0; i < pems.Length; i++)
            {
                pem = pems[i];
                ListViewItem item = new ListViewItem();
                item.Tag = pem;
                item.Text = pem.name;
                item.SubItems.Add(pem.date);
                item.SubItems.Add(pem.description);
                item.SubItems.Add(pem.remark);
                lvProEvent.Items.Add(item);
            }
        }
        #endregion Show
        #endregion action

        private void button3_Click(object sender, EventArgs e)
        {
            Act_SaveProDatabase();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Act_SaveProDatabase();
        }

        private void btnProDocSave_Click(object sender, EventArgs e)
        {
            Act_SaveProDoc();
        }


        /// <summary>
        /// Sorting goes through the shared ListViewColumnSorter by the clicked column index.
        /// </summary>
        private void lvState_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void miProDatabase_Click(object sender, EventArgs e)
        {
            Act_ProDatabase();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stopping and resuming a project are handled by Act_DisableProject and Act_EnableProject.
        /// </summary>
        private void miStop_Click(object sender, EventArgs e)
        {
            Act_DisableProject();
        }

        private void miUnStop_Click(object sender, EventArgs e)
        {
            Act_EnableProject();
        }

        /// <summary>
        /// Adding, modifying and double-clicking a mark all open the same Act_ProMark routine.
        /// </summary>
        private void pmiAddProMark_Click(object sender, EventArgs e)
        {
            Act_ProMark();
        }

        private void pmiAddTask_Click(object sender, EventArgs e)
        {
            Act_ProTaskEdit();
        }

        private void lvMark_DoubleClick(object sender, EventArgs e)
        {
            // A double-click without a selected row is ignored.
            if (lvMark.SelectedItems.Count < 1) return;
            Act_ProMark();
        }

        private void pmProMark_Popup(object sender, EventArgs e)
        {
            // Add is enabled when the list has any rows. Modify and delete need a selected row
            // whose sub-item 3, the source mark, is non-empty, and placeholder rows have that
            // column blank. View-all needs only a selection.
            bool enableNewNote = (lvMark.Items.Count > 0);
            bool enableEditNote = (lvMark.SelectedItems.Count > 0);
            bool allowDelete = false;
            if (enableEditNote) allowDelete = (lvMark.SelectedItems[0].SubItems[3].Text.Length > 0);
            pmiAddProMark.Enabled = enableNewNote;
            pmiModifyProMark.Enabled = allowDelete;
            pmiDeleteProMark.Enabled = allowDelete;
            pmiViewUserAllProMark.Enabled = enableEditNote;
        }

        private void pmiModifyProMark_Click(object sender, EventArgs e)
        {
            Act_ProMark();
        }

        private void pmiDeleteProMark_Click(object sender, EventArgs e)
        {
            Act_DeleteProMark();
        }

        private void btnTask_Click(object sender, EventArgs e)
        {
            // Switches the main tab control to the task page.
            tabControl1.SelectedTab = tabPageTask;
        }

        private void pmiDeleteTask_Click(object sender, EventArgs e)
        {
            Act_DeleteProTask();
        }

        private void pmProTask_Popup(object sender, EventArgs e)
        {
            // Add and delete are both enabled whenever the list has rows, whatever is selected.
            bool enableNewNote = (lvTask.Items.Count > 0);
            bool enableEditNote = (lvTask.SelectedItems.Count > 0);
            bool allowDelete = false;
            if (enableEditNote) allowDelete = (lvTask.SelectedItems[0].SubItems[2].Text!="未分配翻译任务");
            pmiAddTask.Enabled = enableNewNote;
            pmiDeleteTask.Enabled = enableNewNote;
        }

        private void pmiSetMember_Click(object sender, EventArgs e)
        {
            // The member-add button's handler is reused with this form as the sender.
            btnMemberAdd_Click(this, EventArgs.Empty);
        }
	}
}
