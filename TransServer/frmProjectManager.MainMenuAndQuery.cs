/*
 * Event handlers for the project manager form's main menu, toolbar buttons, popup menus, query
 * panel and library tabs. Most handlers forward to Act_* methods defined elsewhere in this partial
 * class, switch tab pages, or open a workflow dialog modally. The query handler builds a SQL WHERE
 * string from the search fields, doubling apostrophes and optionally adding project ids found
 * through Global.netEngine and Global.netSiteEngine. It then appends UserCondition and
 * ProjectCondition and hands the result to LoadProjectsByCondotion; the reset handler rebuilds
 * NowCondition the same way and reloads page 1. The dictionary, term and memory sections read the
 * current project's settings from GetProjectDatabase(NowProject.id) and fill ListViews whose items
 * carry a model.Database in their Tag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TransServer
{
    public partial class frmProjectManager : System.Windows.Forms.Form
    {

        #region 工作流处理
        /// <summary>
        /// Each workflow handler in this file creates a new dialog instance and shows it with
        /// ShowDialog, so the main form waits until the dialog closes; nothing is read back from it
        /// afterwards.
        /// </summary>
        private void pmiManagerTogether_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerTogether frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerTogether();
            frm.ShowDialog();
        }

        private void pmiManagerBasic_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerBasic frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerBasic();
            frm.ShowDialog();
        }

        private void pmiManagerProject_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerProject frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerProject();
            frm.ShowDialog();
        }

        private void pmiTranslatorWork_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowTranslator frm = new TransServer.frm.WorkFlow.frmWorkFlowTranslator();
            frm.ShowDialog();
        }

        private void pmiWorkFlowSystem_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowSystem frm = new TransServer.frm.WorkFlow.frmWorkFlowSystem();
            frm.ShowDialog();
        }
        #endregion

        #region 主菜单处理
        /// <summary>
        /// Opens the same project workflow dialog as mmiViewProManagerWorkflow and
        /// mmiWorkFlowProject, so the toolbar button and both menu items behave identically.
        /// </summary>
        private void btnMangerWorkFlow_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerProject frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerProject();
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Toolbar buttons call the same Act_* methods as the matching menu items, so a change in
        /// behaviour belongs in the Act_* method and reaches both entry points.
        /// </summary>
        private void btnNewProject_Click(object sender, System.EventArgs e)
        {
            this.Act_Add();
        }

        private void btnUserMnager_Click(object sender, System.EventArgs e)
        {
            this.Act_UserManager();
        }

        private void btnAddUser_Click(object sender, System.EventArgs e)
        {
            this.Act_AddUser();
        }

        private void btnOnlineUser_Click(object sender, System.EventArgs e)
        {
            this.Act_UserRight();
        }

        private void btnProGroup_Click(object sender, System.EventArgs e)
        {
            this.Act_NewGroup();
        }

        /// <summary>
        /// The three library toolbar buttons pass a fixed manager name together with true; the
        /// general database menu item below passes an empty name with false instead.
        /// </summary>
        private void btnDictManager1_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("DictManager",true);
        }

        private void btnTermManager1_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("TermManager",true);
        }

        private void btnMemManager1_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("MemManager",true);
        }
        #endregion

        #region 菜单事件处理
        /// <summary>
        /// Menu items that duplicate a toolbar button reuse its Act_* method, so both entry points
        /// stay in step.
        /// </summary>
        private void mmiUserManager_Click(object sender, System.EventArgs e)
        {
            this.Act_UserManager();
        }

        private void mmiAddUser_Click(object sender, System.EventArgs e)
        {
            this.Act_AddUser();
        }

        private void mmiUserRight_Click(object sender, System.EventArgs e)
        {
            this.Act_UserRight();
        }

        private void mmiStaticUserWork_Click(object sender, System.EventArgs e)
        {
            this.Act_StaticUserWork();
        }

        private void mmiOnlineUser_Click(object sender, System.EventArgs e)
        {
            this.Act_OnlineUser();
        }


        private void mmiAddProject_Click(object sender, System.EventArgs e)
        {
            this.Act_Add();
        }

        private void mmiModifyProject_Click(object sender, System.EventArgs e)
        {
            this.Act_Modify();
        }

        private void mmiDelectProject_Click(object sender, System.EventArgs e)
        {
            this.Act_Delete();
        }

        private void mmiCloseProject_Click(object sender, System.EventArgs e)
        {
            this.Act_CloseProject();
        }

        private void mmiUnCloseProject_Click(object sender, System.EventArgs e)
        {
            this.Act_UnCloseProject();
        }

        private void mmiPauseProject_Click(object sender, System.EventArgs e)
        {
            this.Act_DisableProject();
        }

        private void mmiUnStopProject_Click(object sender, System.EventArgs e)
        {
            this.Act_EnableProject();
        }

        private void mmiAddProGroup_Click(object sender, System.EventArgs e)
        {
            this.Act_NewGroup();
        }

        /// <summary>
        /// Reuses the user-group handler by calling it directly with a null sender and
        /// EventArgs.Empty, so this only works while that handler does not read its sender.
        /// </summary>
        private void mmiModifyProGroup_Click(object sender, System.EventArgs e)
        {
            this.miModifyUserGroup_Click(null, System.EventArgs.Empty);
        }

        private void mmiDeleteProGroup_Click(object sender, System.EventArgs e)
        {
            this.miDeleteUserGroup_Click(null, System.EventArgs.Empty);
        }

        private void mmiRefreshProInfo_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProject();
        }

        private void mmiViewProManagerWorkflow_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerProject frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerProject();
            frm.ShowDialog();
        }

        /// <summary>
        /// Navigation items only change the selected tab page; any loading of data is left to
        /// whatever reacts to the tab change.
        /// </summary>
        private void mmiProBasic_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageBasic;
        }

        /// <summary>
        /// Selecting an outer page and then an inner page; the empty catch hides any exception from
        /// either assignment, so a failed switch leaves the form as it was with no message.
        /// </summary>
        private void mmiProMember_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.tabControl1.SelectedTab = tabPageProDo;
                this.tabControlProDo.SelectedTab = tabPageTask;
            }
            catch { }
        }

        private void mmiProTask_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.tabControl1.SelectedTab = tabPageProDo;
                this.tabControlProDo.SelectedTab = tabPageTask;
            }
            catch { }
        }

        private void mmiProDatabase_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.tabControl1.SelectedTab = tabPageProDo;
                this.tabControlProDo.SelectedTab = tabPageDatabase;
            }
            catch { }
        }

        private void mmiProState_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.tabControl1.SelectedTab = tabPageProDo;
                this.tabControlProDo.SelectedTab = tabPageState;
            }
            catch { }
        }

        private void mmiProFileManager_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageFile;
        }

        private void mmiProGetFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.tabControl1.SelectedTab = tabPageFile;
                this.tabControlProFile.SelectedTab = tabPageGetDoc;
            }
            catch { }
        }

        private void mmiProMark_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageMark;
        }

        /// <summary>
        /// Unlike the neighbouring navigation handlers, these two assignments are not wrapped in
        /// try, so an exception here reaches the caller.
        /// </summary>
        private void mmiProEvent_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageOther;
            this.tabControlOther.SelectedTab = tabPageEvent;
        }

        private void mmiProFeedback_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageFeedback;
        }

        private void mmiProSummary_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageOther;
            this.tabControlOther.SelectedTab = tabPageSummary;
        }

        /// <summary>
        /// Passes an empty name and false, unlike the dictionary, term and memory entries, which
        /// pass a fixed name and true.
        /// </summary>
        private void mmiDBManager_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("",false);
        }

        private void mmiDictManager_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("DictManager",true);
        }

        private void mmiTermManager_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("TermManager",true);
        }

        private void mmiMemManager_Click(object sender, System.EventArgs e)
        {
            this.Act_DBManager("MemManager",true);
        }


        private void mmiTQRight_Click(object sender, System.EventArgs e)
        {
            this.Act_TQRight();
        }

        private void mmiSendSysMessage_Click(object sender, System.EventArgs e)
        {
            this.Act_SendSysMessage();
        }

        private void mmiViewOnlineUser_Click(object sender, System.EventArgs e)
        {
            this.Act_OnlineUser();
        }

        private void mmiStaticSetup_Click(object sender, System.EventArgs e)
        {
            this.Act_StaticSetup();
        }

        private void mmiCompanyInfo_Click(object sender, System.EventArgs e)
        {
            this.Act_SelfCompanyInfo();
        }

        private void mmiStaticProInfo_Click(object sender, System.EventArgs e)
        {
            this.Act_ProInfoStatic();
        }

        private void mmiStaticByWorkInfo_Click(object sender, System.EventArgs e)
        {
            Act_ProStaticB();
        }

        private void mmiStaticByLan_Click(object sender, System.EventArgs e)
        {
            Act_ProStatic();
        }

        private void mmiStaticUserWorks_Click(object sender, System.EventArgs e)
        {
            this.Act_StaticUserWork();
        }

        private void mmiWorkFlowTogether_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerTogether frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerTogether();
            frm.ShowDialog();
        }

        private void mmiWorkFlowProject_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowManagerProject frm = new TransServer.frm.WorkFlow.frmWorkFlowManagerProject();
            frm.ShowDialog();
        }

        private void mmiWorkFlowTranslator_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowTranslator frm = new TransServer.frm.WorkFlow.frmWorkFlowTranslator();
            frm.ShowDialog();
        }

        private void mmiWorkFlowSystem_Click(object sender, System.EventArgs e)
        {
            frm.WorkFlow.frmWorkFlowSystem frm = new TransServer.frm.WorkFlow.frmWorkFlowSystem();
            frm.ShowDialog();
        }

        private void mmiHelpIndex_Click(object sender, System.EventArgs e)
        {
            this.Act_Help();
        }

        private void mmiSuport_Click(object sender, System.EventArgs e)
        {
            this.Act_Suport();
        }

        private void mmiAbout_Click(object sender, System.EventArgs e)
        {
            this.Act_About();
        }

        private void mmiProFile_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageFile;
        }

        private void mmiGetFile_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPageGetDoc;
        }

        private void mmiChangePassword_Click(object sender, System.EventArgs e)
        {
            this.Act_ChangePassword();
        }

        private void mmiExit_Click(object sender, System.EventArgs e)
        {
            this.Act_Close();
        }

        /// <summary>
        /// Runs as the project menu opens, so the visible items follow the project selected at that
        /// moment; CheckSelect fills proj through the ref argument and returns whether a project is
        /// selected.
        /// </summary>
        private void mmiProject_Popup(object sender, System.EventArgs e)
        {
            model.Project proj = null;
            bool b = this.CheckSelect(ref proj,false);

            if (b)
            {
                // Visibility follows proj.state: at -1000 the stop item is hidden and un-stop is
                // shown; at 100 stop and both close items are hidden and un-close is shown; any
                // other state shows stop and close and hides both un-items.
                mmiStopProject.Visible = !(proj.state == -1000 | proj.state == 100);
                mmiUnStopProject.Visible = (proj.state == -1000);
                smmiClose.Visible = !(proj.state == 100);
                mmiCloseProject.Visible = !(proj.state == 100);
                mmiUnCloseProject.Visible = (proj.state == 100);
            }
            else {
                // With no project selected, every state-dependent item is shown, so the menu never
                // hides an action just because the selection is empty.
                mmiStopProject.Visible = true;
                mmiUnStopProject.Visible = true;
                smmiClose.Visible = true;
                mmiCloseProject.Visible = true;
                mmiUnCloseProject.Visible = true;
            }
        }

        #endregion


        #region 帮助文档
        /// <summary>
        /// Both help items open the same topic path inside different .chm files; any exception from
        /// Help.ShowHelp is swallowed, so a missing help file produces no message.
        /// </summary>
        private void mmiHelpMain_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Help.ShowHelp(this, "help.chm", "help\\欢迎使用\\欢迎使用.htm");
            }
            catch
            { }
        }

        private void mmiHelpDB_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Help.ShowHelp(this, "helpdb.chm", "help\\欢迎使用\\欢迎使用.htm");
            }
            catch
            { }
        }
        #endregion

        #region 项目文件
        /// <summary>
        /// Each of the six project-file groups below (add, download, delete, refresh) passes one
        /// fixed category literal; all four handlers in a group pass the same literal, so the
        /// actions of a group work on the same category.
        /// </summary>
        private void btnMidFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("预处理"); ;              
        }

        private void btnMidFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("预处理");
        }

        private void btnMidFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("预处理");
        }

        private void btnMidFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("预处理");
        }

        private void btnDoubleFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("双语"); 
        }

        private void btnDoubleFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("双语");
        }

        private void btnDoubleFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("双语");
        }

        private void btnDoubleFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("双语");
        }

        private void btnSampleFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("参考"); 
        }

        private void btnSampleFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("参考");
        }

        private void btnSampleFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("参考");
        }

        private void btnSampleFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("参考");
        }

        private void btnContractFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("合同"); 
        }

        private void btnContractFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("合同");
        }

        private void btnContractFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("合同");
        }

        private void btnContractFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("合同");
        }

        private void btnToCustomerFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("给客户"); 
        }

        private void btnToCustomerFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("给客户");
        }

        private void btnToCustomerFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("给客户");
        }

        private void btnToCustomerFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("给客户");
        }

        private void btnNoTypeFileAdd_Click(object sender, System.EventArgs e)
        {
            this.Act_AddProFile("杂项");
        }

        private void btnNoTypeFileDown_Click(object sender, System.EventArgs e)
        {
            this.Act_DownProFile("杂项");
        }

        private void btnNoTypeFileDelete_Click(object sender, System.EventArgs e)
        {
            this.Act_DeleteProFile("杂项");
        }

        private void btnNoTypeFileRefresh_Click(object sender, System.EventArgs e)
        {
            this.Act_RefreshProFile("杂项"); 
        }
        #endregion

        private void panel1_DoubleClick(object sender, System.EventArgs e)
        {

        }

        private void btnViewProject_Click(object sender, System.EventArgs e)
        {
            this.Act_View();
        }


        /// <summary>
        /// 编辑项目任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvTask_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a task row opens the task editor for the current task selection.
            this.Act_ProTaskEdit();
        }

        #region 项目查询
        /// <summary>
        /// Builds the project search filter: con starts as the always-true "(1=1)" and each active
        /// field is ANDed onto it, so every step can append " and ..." without checking whether a
        /// condition already exists.
        /// </summary>
        private void btnProQuery_Click(object sender, System.EventArgs e)
        {
            string con;
            string strPC = "(1=1)";
            //基本条件
            con = "(1=1)";
            // Single quotes are doubled before the values are placed inside quoted SQL literals,
            // so a name such as O'Brien becomes O''Brien and stays inside the string.
            string strProId = this.edtProId.Text.Trim().Replace("'", "''");
            string strProName = this.edtProName.Text.Trim().Replace("'", "''");
            string mytext1 =  this.edtIncludeText.Text.Trim().Replace("'", "''");
            // con1 defaults to "(1=1)" so that, when both the id and the name field are empty, the
            // later " and (" + con1 + ")" still yields a valid, always-true clause.
            string con1 = "(1=1)";
            if (strProId.Length > 0)
            {
                // The id field is matched as a substring of code; if it also parses as an integer,
                // an exact id match is ORed in.
                con1 = string.Format("(code like '%{0}%')", strProId);
                try
                {
                    // int.Parse throws on non-numeric text, and the empty catch just skips the id
                    // branch: "12" gives "(code like '%12%') or (id=12)", while "A12" gives only
                    // the code match.
                    int n = int.Parse(strProId);
                    con1 += string.Format(" or (id={0})", n);
                }
                catch { }
            }
            
            // The id condition is parenthesised before the name is ANDed on, e.g. "((code like
            // '%12%') or (id=12)) and (name like '%abc%')", so the OR cannot absorb the name
            // filter.
            if (strProName.Length > 0)
                con1 = "(" + con1 + ")" + string.Format(" and (name like '%{0}%')", strProName);

            //包含文本条件
            strPC = "";
            string[] sa;
            string str, ss;
            if (mytext1.Length > 0)
            {
                // The same escaped text is searched as a substring in eight project columns;
                // [domain] is bracketed in the SQL so the column name is read as an identifier.
                strPC = string.Format("((name like '%{0}%') or (description like '%{1}%') or (requirement like '%{2}%') or (remark like '%{3}%') or (exInfo like '%{4}%') or ([domain] like '%{5}%') or (customer like '%{6}%') or (customerContacter like '%{7}%'))",
                    mytext1, mytext1, mytext1, mytext1, mytext1, mytext1, mytext1, mytext1);
                //添加工作流中的备注
                try
                {
                    // Adds projects whose workflow-state rows contain the text in ExStringB; the
                    // second argument is the same "Project" key used with GetDBType below.
                    sa = Global.netEngine.FindForStrings(string.Format("select projectid from prostate where ExStringB like '%{0}%'",mytext1), "Project");
                    str = "";
                    if (sa.Length > 0)
                    {
                        // Joins the returned ids into a comma list: ["5","9"] becomes "5,9," and
                        // TrimEnd removes the last comma, giving " or (id in (5,9))". The values
                        // are inserted unquoted into the IN list.
                        for (int i = 0; i < sa.Length; i++)	
                        {
                            str += sa[i] + ",";
                        }
                        str = str.Trim().TrimEnd(',');
                    }
                    if (str.Length > 0)
                    {
                        strPC += string.Format(" or (id in ({0}))", str);
                    }
                }
                catch { }

                //来自外部系统的项目
                try
                {
                    // The site engine takes its arguments in a different shape from netEngine: a
                    // select-and-from fragment and a separate filter. The Reserved6 values it
                    // returns are ORed in as project ids, so projects linked from this external
                    // table also match.
                    sa = Global.netSiteEngine.FindForStrings("Distinct Reserved6 from Bid_Project", string.Format("[ID] = '{0}' or [Name] like '%{1}%' and Reserved6 <>''",mytext1,mytext1));
                    ss = "";
                    if (sa.Length > 0)
                    {
                        for (int i = 0; i < sa.Length; i++)
                        {
                            ss += sa[i] + ",";
                        }
                        ss = ss.Trim().TrimEnd(',');
                    }
                    if (ss.Length > 0)
                    {
                        strPC += string.Format(" or (id in ({0}))", ss);
                    }
                }
                catch { }
            }

            //客户
            string cutomer = this.edtCustomerS.Text.Trim();
            string cutomerCon = "";
            if (cutomer.Length > 0)
            {
                // The customer text is passed through Share.Get1String with '=' and escaped only
                // afterwards, then compared for equality rather than with like.
                cutomer = Share.Get1String(cutomer, '=');
                cutomerCon = string.Format("[customer] = '{0}'", cutomer.Replace("'", "''"));
            }
            //基本条件+时间条件+包含文本条件
            if (con1.Length < 1 && strPC.Length < 1 && con.Length < 1) return;

            // Order of assembly: id and name, then include text, then customer, then the two date
            // ranges, and finally the user and project conditions.
            if (con1.Length > 0)
            {
                con = con + " and (" + con1 + ")";//项目编号+项目名称
            }
            if (strPC.Length > 0)
            {
                con = con + " and (" + strPC + ")";//包含文本
            }
            if (cutomerCon.Length > 0)
            {
                con = con + " and " + cutomerCon;//客户
            }
            //日期
            if (this.chbxProDate.Checked)
            {
                // A chosen day is widened to its full span, "yyyy-MM-dd 00:00:00" through
                // "yyyy-MM-dd 23:59:59", so both ends are inclusive whole days.
                string mybegindate = this.dateTimePicker11.Value.ToString("yyyy-MM-dd 00:00:00");
                string myenddate = this.dateTimePicker12.Value.ToString("yyyy-MM-dd 23:59:59");
                string dbtype = Global.netEngine.GetDBType("Project");
                // An empty type, ACCESS or NORMAL gets Access-style #...# date literals; any other
                // database type gets quoted string literals.
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    con += string.Format(" and begindate >= #{0}# and begindate <= #{1}#", mybegindate, myenddate);
                }
                else
                {
                    con += string.Format(" and begindate >= '{0}' and begindate <= '{1}'", mybegindate, myenddate);
                }
            }

            // Same day-widening and literal choice as the begin-date block, applied to proenddate
            // with the second pair of pickers.
            if (this.chbxProEndDate.Checked)
            {
                string mybegindate = this.dateTimePicker21.Value.ToString("yyyy-MM-dd 00:00:00");
                string myenddate = this.dateTimePicker22.Value.ToString("yyyy-MM-dd 23:59:59");
                string dbtype = Global.netEngine.GetDBType("Project");
                if (dbtype == "" | dbtype == "ACCESS" | dbtype == "NORMAL")
                {
                    con += string.Format(" and proenddate >= #{0}# and proenddate <= #{1}#", mybegindate, myenddate);
                }
                else
                {
                    con += string.Format(" and proenddate >= '{0}' and proenddate <= '{1}'", mybegindate, myenddate);
                }
            }

            // UserCondition and ProjectCondition are always ANDed last, so a user's query can only
            // narrow the projects those two conditions allow, e.g. "(1=1) and ((code like '%12%')
            // or (id=12)) and <user> and <project>".
            con = con + " and " + UserCondition + " and " + ProjectCondition;
            this.LoadProjectsByCondotion(con);
        }

        /// <summary>
        /// Clears every query input and reloads the default list; any exception during the reset is
        /// swallowed.
        /// </summary>
        private void btnQueryCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                edtProId.Text = "";
                edtIncludeText.Text = "";
                edtProName.Text = "";
                edtCustomerS.Text = "";
                chbxProDate.Checked = false;
                chbxProEndDate.Checked = false;
                //检查用户权限，项目状态
                string c = "(members = '' and state = 0)";
                // The user name is compared case-insensitively, so "Admin" also gets the
                // unrestricted "1=1" base; everyone else starts from "(members = '' and state =
                // 0)".
                if (Global.UserName.ToLower() == "admin")
                {
                    c = "1=1";
                }
                NowCondition = c;
                // NowCondition keeps the base condition plus UserCondition and ProjectCondition,
                // and LoadPageProjects(1) then shows the first page under that condition.
                NowCondition = c + " and " + this.UserCondition + " and " + this.ProjectCondition;
                this.LoadPageProjects(1); //加载第1页
            }
            catch { }
        }
        #endregion

        #region 统计处理

        /// <summary>
        /// Statistics menu and popup items share their Act_* methods, so the main menu and the
        /// popup menu produce the same report.
        /// </summary>
        private void mmiStaticUserWorks2_Click(object sender, System.EventArgs e)
        {
            this.Act_StaticUserWork2();
        }

        private void pmiStaticUserWork2_Click(object sender, System.EventArgs e)
        {
            this.Act_StaticUserWork2();
        }

        private void mmiStaticProInfo2_Click(object sender, System.EventArgs e)
        {
            this.Act_ProInfoStatic2();
        }

        private void menuItem28_Click(object sender, System.EventArgs e)
        {
            this.Act_ProStaticB2();
        }

        private void pmiProInfoStatic2_Click(object sender, System.EventArgs e)
        {
            this.Act_ProInfoStatic2();
        }

        private void pmiProStaticByUserWork2_Click(object sender, System.EventArgs e)
        {
            Act_ProStaticB2();
        }
        #endregion

        #region 项目任务
        private void btnTaskSendEMail_Click(object sender, EventArgs e)
        {
            this.Act_ProTaskSendMail();
        }

        /// <summary>
        /// Loads the matching content for NowProject.id whenever the inner tab changes; the three
        /// checks are independent, and any exception from the loaders or from reading NowProject.id
        /// is swallowed.
        /// </summary>
        private void tabControlOther_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.tabControlOther.SelectedTab == this.tabPageEvent)
                {
                    this.Act_ShowProEvent(NowProject.id);
                }
                if (this.tabControlOther.SelectedTab == this.tabPageFeedback)
                {
                    this.Act_ShowProFeedback(NowProject.id);
                }
                if (this.tabControlOther.SelectedTab == this.tabPageSummary)
                {
                    this.Act_ShowProSummary(NowProject.id);
                }
            }
            catch { }
        }

        private void pmiTaskSendMail_Click(object sender, System.EventArgs e)
        {
            this.Act_ProTaskSendAgreement();
        }

        private void pmiTaskSendSMS_Click(object sender, System.EventArgs e)
        {
            this.Act_ProTaskSendSMS();
        }

        private void pmiTaskCheck_Click(object sender, System.EventArgs e)
        {
            this.Act_ProTaskCheck();
        }
        #endregion

        #region 项目统计

        private void pmiProStaticByProvit_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        private void mmiStaticByProfit_Click(object sender, System.EventArgs e)
        {
        }

        private void pmiTaskViewUser_Click(object sender, System.EventArgs e)
        {
            this.Act_ProTaskViewUser();
        }

        private void mmiReport_Popup(object sender, System.EventArgs e)
        {

        }

        private void pmStatic_Popup(object sender, System.EventArgs e)
        {

        }

        #region 附加词库
        /// <summary>
        /// Copies the current project's domain into the dictionary search box and then runs the
        /// normal search, so the search uses that domain text as its terms.
        /// </summary>
        private void btnDictAutoSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.edtDictSearch.Text = NowProject.domain;
                this.btnDictSearch_Click(null, System.EventArgs.Empty);
            }
            catch { }
        }

        /// <summary>
        /// Reads the project's dictionary settings (dicts, mainDict, isUseAllDict) and refills
        /// lvNetDict through the ...2 variant; cancel below refills it through the plain variant
        /// with the same arguments.
        /// </summary>
        private void btnDictSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                model.ProDatabase pde = this.GetProjectDatabase(NowProject.id);
                this.AddNetDictEnginesToListView2(NetDictDatabases, pde.dicts, pde.mainDict, pde.isUseAllDict, lvNetDict);
            }
            catch { }
        }

        private void btnDictCancelSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                model.ProDatabase pde = this.GetProjectDatabase(NowProject.id);
                this.AddNetDictEnginesToListView(NetDictDatabases, pde.dicts, pde.mainDict, pde.isUseAllDict, lvNetDict);
            }
            catch { }
        }

        private void btnNetDictSave1_Click(object sender, System.EventArgs e)
        {
            // The check state of lvNetDict is handed to DeSelListViewCheck.
            this.DeSelListViewCheck(lvNetDict);
        }
        /// <summary>
        /// Returns the first engine whose name matches after trimming and lower-casing both sides,
        /// or null when none matches or the array is empty; callers treat null as "unknown name,
        /// skip".
        /// </summary>
        private model.Database GetDBEngineByName(string dbName, model.Database[] engines)
        {
            model.Database engine = null;
            for (int i = 0; i < engines.Length; i++)
            {
                if (engines[i].name.Trim().ToLower() == dbName.Trim().ToLower())
                {
                    engine = engines[i];
                    break;
                }
            }
            return engine;
        }


        /// <summary>
        /// 把符合条件的引擎加到表中
        /// </summary>
        /// <param name="engines">引擎字符串：Test.dtd;Terms.tmd</param>
        /// <param name="netDatabases">网络词典/术语/记忆库</param>
        /// <param name="lv">ListView</param>
        /// <param name="bClear">是否清空</param>
        /// <param name="bCheckExists">是否检测已存在，true:如果已经在表中则跳过 false:不跳过</param>
        private void AddNetDBEnginesToListView(string engines, model.Database[] netDatabases, ListView lv, bool bClear,bool bCheckExists)
        {
            // engines is a ';'-separated list such as "Test.dtd;Terms.tmd"; each part is trimmed
            // and looked up separately.
            string[] name = engines.Split(';');
            if (name.Length < 1) return;
            if (bClear)
            {
                lv.Items.Clear();
            }

            // The existing names are read after any clearing, so with bClear true the duplicate
            // check has nothing to compare against.
            string str = "";
            str = this.GetSelectedEngineNames(lv);
            string[] name2 = str.Split(';');
            if (name.Length > 0)
            {
                string s = "";
                for (int i = 0; i < name.Length; i++)
                {
                    s = name[i].Trim();
                    model.Database engine = this.GetDBEngineByName(s, netDatabases);
                    // Names with no matching engine in netDatabases are skipped silently rather
                    // than added as empty rows.
                    if (engine == null)
                    {
                        continue;
                    }
                    //检查是否已经存在
                    if ((bCheckExists)&&(this.IsStringInArray(s, name2)))
                    {
                        continue;
                    }
                    // Each row shows the name, the language direction from Global.GetLanWayString,
                    // the remark and the description, and keeps the engine in Tag for later code
                    // that needs the full record.
                    ListViewItem item = new ListViewItem();
                    item.Text = s;
                    item.Tag = engine;
                    string lanwayStrings = Global.GetLanWayString(engine.SourceLanguage, engine.TargetLanguage, true);
                    item.SubItems.Add(lanwayStrings);
                    item.SubItems.Add(engine.remark);

                    string cname = engine.Description;
                    item.SubItems.Add(cname);
                    try
                    {
                        // Setting StateImageIndex is wrapped in its own try so a failure there
                        // still lets the item be added.
                        item.StateImageIndex = 0;
                    }
                    catch { }
                    lv.Items.Add(item);
                }//end for
            }
        }

        /// <summary>
        /// Copies every checked row of lvNetDict into lvNetDict2 one name at a time, without
        /// clearing the target and with duplicate checking; b records whether anything was checked,
        /// so the user sees either the added message or the must-select message.
        /// </summary>
        private void btnDictSelect_Click(object sender, System.EventArgs e)
        {
            bool b = false;
            for (int i = 0; i < this.lvNetDict.Items.Count; i++)
			{
                if (lvNetDict.Items[i].Checked)
                {
                    b = true;
                    this.AddNetDBEnginesToListView(lvNetDict.Items[i].Text, NetDictDatabases,lvNetDict2,false,true);
                }
			}
            if (b)
            {
                MessageBox.Show("选择库被添加到选用库中。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("必须选择一个库！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes the selected rows of a list; null lists and empty lists return at once.
        /// </summary>
        private void DeleteSelectedItem(ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            // Iterates backwards because each Remove shrinks SelectedItems; going forwards would
            // shift the indexes and skip every other selected row.
            for (int i = lv.SelectedItems.Count - 1; i >= 0; i--)
            {
                lv.SelectedItems[i].Remove();
            }
        }

        private void btnNetDictDelete_Click(object sender, System.EventArgs e)
	    {
            this.DeleteSelectedItem(this.lvNetDict2);
	    }
        #endregion

        #region 附加术语库
        /// <summary>
        /// 术语库等搜索用的，只能在术语库搜索中用
        /// </summary>
        /// <param name="engines"></param>
        /// <param name="Terms"></param>
        /// <param name="mainTerm"></param>
        /// <param name="IsCanUseAllNetTerm"></param>
        /// <param name="lv"></param>
        private void AddNetTermEnginesToListView2(model.Database[] engines, string Terms, string mainTerm, bool IsCanUseAllNetTerm, ListView lv)
        {
            // The sorter is detached while rows are added and a new ListViewColumnSorter is
            // attached at the end, so the list is not re-sorted on every Add.
            lv.ListViewItemSorter = null;

            //清空列表
            lv.Items.Clear();

            string names = Terms;
            string main = mainTerm;
            if (names.Trim() == "") names = "-1";
            if (IsCanUseAllNetTerm) names = this.GetDatabaseNames(NetTermDatabases);
            if (main.Trim() == "") main = "Default.tmd";

            string[] db_name = names.Split(';');
            string main_name = main;
            //搜索条件，有些就分词搜索
            string searchName = this.edtTermSearch.Text.Trim().ToLower();
            string[] sa = searchName.Split(' ');
            // 填充新数据进去
            if (engines.Length > 0)
            {
                string str = "";
                int j;
                model.Database engine;
                string searchText;
                for (int i = 0; i < engines.Length; i++)
                {
                    engine = engines[i];
                    // An empty search box bypasses the filter, so every engine in the array is
                    // listed.
                    if (searchName.Length > 0)
                    {
                        // A null remark is replaced with "" on the engine object itself, so the
                        // IndexOf call below does not throw and the row shows an empty remark.
                        if (engine.remark == null) engine.remark = "";
                        searchText = "";
                        bool b = false;
                        for (j = 0; j < sa.Length; j++)
                        {
                            searchText = sa[j].Trim();
                            if (searchText.Length <= 0)
                                continue;
                            if ((engine.name.ToLower().IndexOf(searchText) >= 0) | (engine.Description.ToLower().IndexOf(searchText) >= 0) | (engine.remark.ToLower().IndexOf(searchText) >= 0))
                            {
                                b = true;
                                break;
                            }
                        }
                        if (!b) continue;
                    }

                    ListViewItem lvi = new ListViewItem();
                    str = engines[i].name;
                    lvi.Text = str;
                    lvi.Tag = engine;
                    str = engines[i].name;
                    lvi.Text = str;
                    lvi.Tag = engine;
                    string lanwayStrings = Global.GetLanWayString(engine.SourceLanguage, engine.TargetLanguage, true);
                    lvi.SubItems.Add(lanwayStrings);
                    lvi.SubItems.Add(engine.remark);

                    string cname = engine.Description;
                    lvi.SubItems.Add(cname);
                    lv.Items.Add(lvi);
                }//end for
            }
            lv.ListViewItemSorter = new Sorter.ListViewColumnSorter();
        }

        /// <summary>
        /// Copies the current project's domain into the term search box and runs the filtered term
        /// search with it.
        /// </summary>
        private void btnTermAutoSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.edtTermSearch.Text = NowProject.domain;
                this.btnTermSearch_Click(null, System.EventArgs.Empty);
            }
            catch { }
        }

        /// <summary>
        /// Fills lvNetTerm from NetTermDatabases through the filtering method above, using the
        /// project's term settings from GetProjectDatabase.
        /// </summary>
        private void btnTermSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                model.ProDatabase pde = this.GetProjectDatabase(NowProject.id);
                this.AddNetTermEnginesToListView2(NetTermDatabases, pde.terms, pde.mainTerm, pde.isUseAllTerm, lvNetTerm);
            }
            catch { }
        }

        /// <summary>
        /// Cancel refills lvNetTerm through the plain AddNetTermEnginesToListView with the same
        /// settings, so the search-box filter of the ...2 method is not used.
        /// </summary>
        private void btnTermCancelSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                model.ProDatabase pde = this.GetProjectDatabase(NowProject.id);
                this.AddNetTermEnginesToListView(NetTermDatabases, pde.terms, pde.mainTerm, pde.isUseAllTerm, lvNetTerm);
            }
            catch { }
        }

        /// <summary>
        /// Same flow as the dictionary Select button: checked rows of lvNetTerm are added to
        /// lvNetTerm2 with duplicate checking, and the message depends on whether any row was
        /// checked.
        /// </summary>
        private void btnTermSelect_Click(object sender, System.EventArgs e)
        {
            bool b = false;
            for (int i = 0; i < this.lvNetTerm.Items.Count; i++)
            {
                if (lvNetTerm.Items[i].Checked)
                {
                    b = true;
                    this.AddNetDBEnginesToListView(lvNetTerm.Items[i].Text, NetTermDatabases, lvNetTerm2, false, true);
                }
            }
            if (b)
            {
                MessageBox.Show("选择库被添加到选用库中。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("必须选择一个库！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnNetTermSave1_Click(object sender, System.EventArgs e)
        {
            this.DeSelListViewCheck(lvNetTerm);
        }

        /// <summary>
        /// Removes the selected rows from the chosen term list only; lvNetTerm is left unchanged.
        /// </summary>
        private void btnNetTermDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteSelectedItem(this.lvNetTerm2);
        }
        #endregion

        #region 附加记忆库
        /// <summary>
        /// Fills lvNetMem from NetMemDatabases using the project's memory settings (mems, mainMem,
        /// isUseAllMem); any exception, including one from GetProjectDatabase, is swallowed.
        /// </summary>
        private void btnMemSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                model.ProDatabase pde = this.GetProjectDatabase(NowProject.id);
                this.AddNetMemEnginesToListView2(NetMemDatabases, pde.mems, pde.mainMem, pde.isUseAllMem, lvNetMem);
            }
            catch { }
        }
        #endregion
    }
}
