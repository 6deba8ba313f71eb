/*
 * Project and file actions of the user-manager form. Each Act_ method gets a project from
 * CheckSelect (going on only when it returns true) or from NowProject, calls the shared Global
 * engines, and then updates the affected ListView rows in place. A project's state field is given
 * a fixed code only after the engine call reports success: -1000 after pausing, 0 after enabling
 * and 100 after closing. Files are grouped by a type string, and each type maps to one tab page
 * and one list view. A file's storage position is built as files\project\{id}\{type} or
 * files\customer\{id}\{type}, and the same string is the docposition used to query the files back.
 */
using System;
using System.Windows.Forms;
using Twin.Model;
using Model;
using System.Collections.Generic;

namespace TransServer {
	public partial class frmUserManager : System.Windows.Forms.Form {
	    /// <summary>
	    /// Pauses a project after the user confirms. On success the local object's state becomes
	    /// -1000 and the selected row of lvProjectList is redrawn from it, so obj must be the
	    /// project shown in the first selected row.
	    /// </summary>
	    public void DisableProject(model.Project obj) {
	        if (MessageBox.Show("确实要将所选择项目暂停吗？",
	                            "提示信息",
	                            MessageBoxButtons.OKCancel,
	                            MessageBoxIcon.Question) != DialogResult.OK) return;
	        // The engine result alone decides the outcome; on failure obj is left unchanged and
	        // only a message is shown.
	        bool bResult = Global.netProEngine.DisableProject(obj);
	        if (!bResult) {
	            MessageBox.Show("暂停项目失败！",
	                            "提示信息",
	                            MessageBoxButtons.OK,
	                            MessageBoxIcon.Asterisk);
	        } else {
	            obj.state = -1000;
	            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
	        }
	    }

	    /// <summary>
	    /// Closes a project. Null input, or a project whose state is already 100, is ignored. If
	    /// CheckProFinishRate reports unfinished members, the user must confirm a forced close;
	    /// otherwise the close goes ahead without a prompt.
	    /// </summary>
	    public void CloseProject(model.Project obj) {
	        if (obj == null) return;
	        if (obj.state == 100) return;
	        //结束项目前检察项目是否每个人都已完成
	        if (!CheckProFinishRate(obj)) {
	            if (MessageBox.Show("还有用户没有100%完成,是否强制结束该项目？\r\n(建议全部用户完成任务后再结束项目)",
	                            "提示信息",
	                            MessageBoxButtons.OKCancel,
	                            MessageBoxIcon.Question) != DialogResult.OK) return;
	        } else {
	        }
	        // Nothing on obj changes unless the engine reports success.
	        bool bResult = Global.netProEngine.CloseProject(obj);
	        if (!bResult) {
	            MessageBox.Show("结束项目失败！",
	                            "提示信息",
	                            MessageBoxButtons.OK,
	                            MessageBoxIcon.Asterisk);
	        } else {
	            // The end date is stamped from the local clock in yyyy-MM-dd HH:mm:ss form, and
	            // state 100 marks the project as finished for the early return above.
	            obj.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
	            obj.state = 100; //完成
	            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
	        }
	    }

	    /// <summary>
	    /// 检查是否每个用户都完成任务
	    /// </summary>
	    public bool CheckProFinishRate(model.Project obj) {
	        // A null project or one with no members counts as finished, so CloseProject closes it
	        // without asking.
	        if (obj == null) return true;
	        string sMember = obj.members.Trim();
	        if (sMember.Length < 1) return true;
	        //再获取项目任务分配表中的用户数量
	        model.ProState[] proStates = GetProjectState(obj.id);
	        if (proStates.Length < 1) return false;
	        //逐个检查用户是否已经全部完成
	        string sMemberName = "";
	        model.User mUser = null;
	        model.ProState mProState = null;
	        // The members string is split on commas. Names that Global.GetUserByName does not
	        // resolve are skipped, so unknown names never block a close. Example: members "a, b",
	        // rows a=100 and b=80 gives false when b is checked; with rows a=100 only, b has no
	        // row and the result is also false.
	        for (int i = 0; i < sMember.Split(',').Length; i++) {
	            sMemberName = sMember.Split(',')[i].Trim();
	            mUser = Global.GetUserByName(sMemberName);
	            if (mUser == null) continue;
	            //用户完成检查
	            bool bIsFind = false;
	            for (int j = 0; j < proStates.Length; j++) {
	                mProState = proStates[j];
	                // The comparison trims and lowercases the row's user name; the member name was
	                // trimmed above, so spacing and case differences still match.
	                if (mProState.userName.Trim().ToLower() == sMemberName.ToLower()) {
	                    // Every matching row must be at 100; a single row below 100 ends the check
	                    // at once with false.
	                    if (mProState.finishRate != 100)
	                        return bIsFind = false;   //未完成，直接返回
	                    else
	                        bIsFind = true;           //完成，继续检查下一个用户
	                }
	            }
	            // A known member without any assignment row also makes the project unfinished.
	            if (!bIsFind) {
	                return false;
	            }
	        }
	        return true;
	    }
	    /// <summary>
	    /// Shared by Act_EnableProject (resume a paused project) and Act_UnCloseProject (undo a
	    /// close). Both reset state to 0 without asking the user first.
	    /// </summary>
	    public void EnableProject(model.Project obj) {
	        bool bResult = Global.netProEngine.EnableProject(obj);
	        if (!bResult) {
	            MessageBox.Show("取消结束项目失败！",
	                            "提示信息",
	                            MessageBoxButtons.OK,
	                            MessageBoxIcon.Asterisk);
	        } else {
	            obj.state = 0;
	            SetListViewItemValue(lvProjectList.SelectedItems[0], obj);
	        }
	    }

	    //增加项目
	    private void Act_AddProject() {
	        // The add form reports new projects through its AddFinished event to DoAddFinished;
	        // the dialog result itself is not used.
	        frmAddProject frm = new frmAddProject();
	        frm.AddFinished += new frmAddProject.AddHandle(this.DoAddFinished);
	        if (frm.ShowDialog() == DialogResult.OK) {
	        }
	    }
	    /// <summary>
	    /// Same flow as Act_AddProject but with the frmAddProjectK form, which reports through the
	    /// same DoAddFinished handler.
	    /// </summary>
	    private void Act_AddProjectK() {
	        frmAddProjectK frm = new frmAddProjectK();
	        frm.AddFinished += new frmAddProjectK.AddHandle(this.DoAddFinished);
	        if (frm.ShowDialog() == DialogResult.OK) {
	        }
	    }

	    //修改项目
	    private void Act_ModifyProject() {
	        // obj is filled by CheckSelect through ref; every Act_ method below uses this same
	        // pattern and stops when CheckSelect returns false.
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;

	        // Projects with exIntF equal to 2 use the frmModifyProjectK form, and all others use
	        // frmModifyProject. Both forms report through DoModifyFinished, and Act_ViewProject
	        // makes the same split.
	        if (obj.exIntF != 2) {
	            frmModifyProject frm = new frmModifyProject();
	            frm.ProjectId = obj.id;
	            frm.ModifyFinished += new frmModifyProject.ModifyHandle(this.DoModifyFinished);
	            if (frm.ShowDialog() == DialogResult.OK) {
	            }
	        } else {
	            frmModifyProjectK frm = new frmModifyProjectK();
	            frm.ProjectId = obj.id;
	            frm.ModifyFinished += new frmModifyProjectK.ModifyHandle(this.DoModifyFinished);
	            if (frm.ShowDialog() == DialogResult.OK) {
	            }
	        }
	    }

	    //添加反馈信息
	    private void Act_AddProjectFeedBack() {
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        frmAddProFeedback frm = new frmAddProFeedback();
	        frm.ProjectId = obj.id;
	        // The project's code is overwritten with its id as text before it is handed to the
	        // feedback form, which matches how Act_ShowProBasic shows the id in the code box.
	        obj.code = obj.id.ToString();
	        frm.ProjectCode = obj.code;
	        frm.ProjectName = obj.name;
	        frm.Customer = obj.customer;
	        if (frm.ShowDialog() == DialogResult.OK) {
	        }
	    }

	    //暂停项目
	    private void Act_DisableProject() {
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        DisableProject(obj);
	    }

	    //结束项目
	    private void Act_CloseProject() {
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        CloseProject(obj);
	    }

	    //激活项目
	    private void Act_EnableProject() {  //恢复暂停项目
	        // Both this and Act_UnCloseProject end in EnableProject, so pausing and closing are
	        // undone by the same engine call.
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        EnableProject(obj);
	    }
	    private void Act_UnCloseProject() {  //取消结束项目
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        EnableProject(obj);
	    }

	    //刷新项目
	    private void Act_RefreshProject() {
	        // Only reloads when NowGroup is -20. It then sets NowCondition to exclude rows whose
	        // exStringB equals the quoted value and loads page 1 of the project list.
	        if (NowGroup == -20) {
	            model.Project[] objs = new model.Project[0];

	            NowCondition = "(exStringB <> '询价订单')";
	            LoadPageProjects(1);
	        }
	    }

	    /// <summary>
	    /// Selects the row whose tagged project id equals nowProId, or the first row when no match
	    /// is found or nowProId is negative. An empty list is left untouched.
	    /// </summary>
	    private void FoucusToNowProject(int nowProId) {
	        if (lvProjectList.Items.Count > 0) {
	            bool bFind = false;
	            if (nowProId >= 0) {
	                // Any exception while scanning, such as a Tag that is not a model.Project, is
	                // swallowed and the first row is selected instead.
	                try {
	                    for (int i = 0; i < lvProjectList.Items.Count; i++) {
	                        if (nowProId == ((model.Project)lvProjectList.Items[i].Tag).id) {
	                            bFind = true;
	                            lvProjectList.Items[i].Selected = true;
	                            break;
	                        }
	                    }
	                } catch { }
	            }
	            if (!bFind) {
	                lvProjectList.Items[0].Selected = true;
	            }
	            try {
	            } catch { }
	        }
	    }

	    private void Act_DeleteProject() {
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        // A project with any non-empty members string counts as already assigned and cannot be
	        // deleted; only projects without members reach DeleteProject.
	        if (obj.members.Length > 0) {
	            MessageBox.Show("该订单项目已安排处理中，不能删除！请与项目部协调处理取消该订单项目任务。",
	                            "提示信息",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Exclamation);
	        } else DeleteProject(obj);
	    }

	    private void Act_ViewProject() {
	        model.Project obj = null;
	        if (!CheckSelect(ref obj, true)) return;
	        // Same exIntF==2 split as Act_ModifyProject. The K form is opened read-only through
	        // IsView, and only the other viewer's OK result refreshes the selected row, using the
	        // project it returns in ViewProject.
	        if (obj.exIntF != 2) {
	            frmViewProject frm = new frmViewProject();
	            frm.ProjectId = obj.id;
	            if (frm.ShowDialog() == DialogResult.OK) {
	                SetListViewItemValue(lvProjectList.SelectedItems[0], frm.ViewProject);
	            }
	        } else {
	            frmModifyProjectK frm = new frmModifyProjectK();
	            frm.ProjectId = obj.id;
	            frm.IsView = true;
	            if (frm.ShowDialog() == DialogResult.OK) {
	            }
	        }
	    }

	    private void Act_PaymentManage() { //结算信息维护
	        frmPaymentManage frm = new frmPaymentManage();
	        if (frm.ShowDialog() == DialogResult.OK) {
	        }
	    }

	    private void Act_TranslatorPaymentManage() { //结算信息维护
	        frmTPaymentManageNew frm = new frmTPaymentManageNew();
	        if (frm.ShowDialog() == DialogResult.OK) {
	        }
	    }

	    /// <summary>
	    /// Builds the query text from the integer id and returns only the rows flagged exint=0;
	    /// CheckProFinishRate, Act_ShowProTask and Act_ShowProState all rely on this same filter.
	    /// </summary>
	    private model.ProState[] GetProjectState(int proId) { //项目指派处理信息
	        string condition = string.Format("ProjectId={0} and exint=0", proId);
	        model.ProState[] proStates = Global.netProEngine.GetProStateByCondition(condition);
	        return proStates;
	    }
	    /// <summary>
	    /// Maps the three ProState.STATE values to display labels; any other value gives an empty
	    /// string.
	    /// </summary>
	    private string GetProStateString(int proState) {
	        string strProState = "";
	        if (proState == (int)model.ProState.STATE.NOLOGIN)
	            strProState = "未登录工作";
	        else if (proState == (int)model.ProState.STATE.WORKING)
	            strProState = "工作进行中";
	        else if (proState == (int)model.ProState.STATE.FINISHED)
	            strProState = "已完成";
	        return strProState;
	    }
	    /// <summary>
	    /// Returns the row for userName, or null when proStates is null or has no match. The loop
	    /// runs from the end and keeps the first hit, so with several rows for one user the last
	    /// one in the array wins.
	    /// </summary>
	    private model.ProState GetProState(string userName, model.ProState[] proStates) {
	        model.ProState proState = null;
	        if (proStates == null) return proState;
	        model.ProState mProState = null;
	        for (int i = proStates.Length - 1; i >= 0; i--) {
	            mProState = proStates[i];
	            // The row's user name is lowercased but not trimmed, while the argument is
	            // trimmed; a stored name with surrounding spaces does not match here.
	            if (mProState.userName.ToLower() == userName.Trim().ToLower()) {
	                if (proState == null) {
	                    proState = mProState;
	                } else {
	                    try {
	                    } catch { }
	                }
	            }
	        }
	        return proState;
	    }

	    private void btnSourceFileAdd_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("原文");
	    }
	    /// <summary>
	    /// Uploads a file of the given type for NowProject. It does nothing without a current
	    /// project or with a blank type, and on OK it reloads that type's list, which also switches
	    /// to its tab.
	    /// </summary>
	    private void Act_AddProFile(string fileType) {
	        if (NowProject == null) return;
	        if (fileType == null) return; fileType = fileType.Trim();
	        if (fileType.Length < 1) return;

	        // The position, such as files\project\12\{type} for project 12, is the same string
	        // Act_ShowProFile later queries as docposition, so both places must build it alike.
	        string savePos = string.Format("{0}\\{1}\\{2}",
	                                        "files\\project",
	                                        NowProject.id,
	                                        fileType);
	        frmAddFile frm = new frmAddFile();
	        frm.ProjectId = NowProject.id;
	        frm.UserName = "-1";
	        frm.FilePosition = savePos;
	        if (frm.ShowDialog() == DialogResult.OK) {
	            Act_ShowProFile(fileType, NowProject.id);
	        }
	    }
	    /// <summary>
	    /// Derives the file type from the selected tab of tabControlProFile. An unmatched tab
	    /// leaves the type empty, and the string overload then returns without doing anything.
	    /// </summary>
	    private void Act_ShowProFile(int proId) {
	        string filetype = "";
	        if (tabControlProFile.SelectedTab == tabPageProSourceFile) {
	            filetype = "原文";
	        } else if (tabControlProFile.SelectedTab == tabPageProTargetFile) {
	            filetype = "译文";
	        } else if (tabControlProFile.SelectedTab == tabPageProDoubleFile) {
	            filetype = "双语";
	        } else if (tabControlProFile.SelectedTab == tabPageProSampleFile) {
	            filetype = "参考";
	        } else if (tabControlProFile.SelectedTab == tabPageProToCustomerFile) {
	            filetype = "给客户";
	        } else if (tabControlProFile.SelectedTab == tabPageProOtherFile) {
	            filetype = "其它";
	        }

	        Act_ShowProFile(filetype, proId);
	    }
	    /// <summary>
	    /// Switches tabControlProFile to the tab of the type, clears its list and refills it from
	    /// the documents stored at that type's position. A non-blank type that matches none of the
	    /// six falls back to lvProSourceFileList.
	    /// </summary>
	    private void Act_ShowProFile(string fileType, int proId) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvProSourceFileList;
	        if (fileType == "原文") {
	            if (tabControlProFile.SelectedTab != tabPageProSourceFile) {
	                tabControlProFile.SelectedTab = tabPageProSourceFile;
	            }
	            lv2 = lvProSourceFileList;
	        } else if (fileType == "译文") {
	            if (tabControlProFile.SelectedTab != tabPageProTargetFile) {
	                tabControlProFile.SelectedTab = tabPageProTargetFile;
	            }
	            lv2 = lvProTargetFileList;
	        } else if (fileType == "双语") {
	            if (tabControlProFile.SelectedTab != tabPageProDoubleFile) {
	                tabControlProFile.SelectedTab = tabPageProDoubleFile;
	            }
	            lv2 = lvProDoubleFileList;
	        } else if (fileType == "参考") {
	            if (tabControlProFile.SelectedTab != tabPageProSampleFile) {
	                tabControlProFile.SelectedTab = tabPageProSampleFile;
	            }
	            lv2 = lvProSampleFileList;
	        } else if (fileType == "给客户") { //给客户
	            if (tabControlProFile.SelectedTab != tabPageProToCustomerFile) {
	                tabControlProFile.SelectedTab = tabPageProToCustomerFile;
	            }
	            lv2 = lvProToCustomerFileList;
	        } else if (fileType == "其它") { //其它
	            if (tabControlProFile.SelectedTab != tabPageProOtherFile) {
	                tabControlProFile.SelectedTab = tabPageProOtherFile;
	            }
	            lv2 = lvProOtherFileList;
	        }
	        try { lv2.Items.Clear(); } catch { }

	        string filePos = string.Format("{0}\\{1}\\{2}",
	                                    "files\\project",
	                                    proId, fileType);
	        // The position is placed inside single quotes in the condition text passed to
	        // GetDocumentByCondition.
	        string condition = string.Format("docposition='{0}'", filePos);
	        model.Document[] retobjs = Global.netDocEngine.GetDocumentByCondition(condition);

	        // Rows are numbered from the index in the result array, so a null entry leaves a gap:
	        // results [doc, null, doc] show rows 1 and 3. Any exception while filling ends the
	        // loop silently and keeps the rows already added.
	        try {
	            model.Document filedoc = null;
	            for (int i = 0; i < retobjs.Length; i++) {
	                filedoc = retobjs[i];
	                if (filedoc == null) continue;
	                if (filedoc != null) {
	                    ListViewItem item = new ListViewItem();
	                    item.Text = (i + 1).ToString();
	                    item.Tag = filedoc;
	                    item.SubItems.Add(filedoc.docName);
	                    string sSize = Share.GetFileSizeWithString(filedoc.docSize);
	                    item.SubItems.Add(sSize);
	                    item.SubItems.Add(filedoc.docAddDate);
	                    lv2.Items.Add(item);
	                }
	            }
	        } catch { }
	    }

	    private void lvProjectList_SelectedIndexChanged(object sender, System.EventArgs e) {

	    }

	    /// <summary>
	    /// Customer counterpart of Act_ShowProFile(int), reading the tab of tabControlCustomerFile;
	    /// an unmatched tab gives an empty type and nothing is loaded.
	    /// </summary>
	    private void Act_ShowCustomerFile(int customerId) {
	        string filetype = "";
	        if (tabControlCustomerFile.SelectedTab == tabPageCustomerFile) {
	            filetype = "客户";
	        } else if (tabControlCustomerFile.SelectedTab == tabPageCustomerContractFile) {
	            filetype = "合同";
	        } else if (tabControlCustomerFile.SelectedTab == tabPageCustomerOtherFile) {
	            filetype = "其它";
	        }

	        Act_ShowCustomerFile(filetype, customerId);
	    }
	    /// <summary>
	    /// Works like the project version but uses files\customer\{id}\{type}. It starts from
	    /// lvProSourceFileList, so a non-blank type other than the three customer types clears and
	    /// fills that project list.
	    /// </summary>
	    private void Act_ShowCustomerFile(string fileType, int customerId) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvProSourceFileList;
	        if (fileType == "客户") {
	            if (tabControlCustomerFile.SelectedTab != tabPageCustomerFile) {
	                tabControlCustomerFile.SelectedTab = tabPageCustomerFile;
	            }
	            lv2 = lvCustomerFileList;
	        } else if (fileType == "合同") {
	            if (tabControlCustomerFile.SelectedTab != tabPageCustomerContractFile) {
	                tabControlCustomerFile.SelectedTab = tabPageCustomerContractFile;
	            }
	            lv2 = lvContractFileList;
	        } else if (fileType == "其它") {
	            if (tabControlCustomerFile.SelectedTab != tabPageCustomerOtherFile) {
	                tabControlCustomerFile.SelectedTab = tabPageCustomerOtherFile;
	            }
	            lv2 = lvCustomerOtherFileList;
	        }
	        try { lv2.Items.Clear(); } catch { }

	        string filePos = string.Format("{0}\\{1}\\{2}",
	                                    "files\\customer",
	                                    customerId, fileType);
	        string condition = string.Format("docposition='{0}'", filePos);
	        model.Document[] retobjs = Global.netDocEngine.GetDocumentByCondition(condition);

	        try {
	            model.Document filedoc = null;
	            for (int i = 0; i < retobjs.Length; i++) {
	                filedoc = retobjs[i];
	                if (filedoc == null) continue;
	                if (filedoc != null) {
	                    ListViewItem item = new ListViewItem();
	                    item.Text = (i + 1).ToString();
	                    item.Tag = filedoc;
	                    item.SubItems.Add(filedoc.docName);
	                    string sSize = Share.GetFileSizeWithString(filedoc.docSize);
	                    item.SubItems.Add(sSize);
	                    item.SubItems.Add(filedoc.docAddDate);
	                    lv2.Items.Add(item);
	                }
	            }
	        } catch { }
	    }

	    /// <summary>
	    /// Marks the project detail as not shown; tabControlProFile_SelectedIndexChanged calls it
	    /// before reloading files.
	    /// </summary>
	    private void Act_InitProjectDetail() {
	        try {
	            IsProjectShowed = false;
	        } catch { }
	    }
	    /// <summary>
	    /// Always reloads the basic fields, then reloads only the section whose tab in tabControl2
	    /// is selected. Any exception, including a null NowProject, is swallowed and leaves the
	    /// panes as they were.
	    /// </summary>
	    private void Act_ShowProjectDetail() {
	        try {
	            IsProjectShowed = true;
	            //项目基本信息,每次都要显示
	            Act_ShowProBasic(NowProject.id, false);
	            if (tabControl2.SelectedTab == tabPageProDoc) { 
	                Act_ShowProFile(NowProject.id);
	            }
	            if (tabControl2.SelectedTab == tabPageProMember) { 
	                Act_ShowProMember(NowProject.id);
	            }
	            if (tabControl2.SelectedTab == tabPageProState) { 
	                Act_ShowProState(NowProject.id);
	            }
	            if (tabControl2.SelectedTab == tabPageProEvent) { 
	                Act_ShowProEvent(NowProject.id);
	            }
	            if (tabControl2.SelectedTab == tabPageProFeedBack) {
	                Act_ShowProFeedback(NowProject.id);
	            }
	            if (tabControl2.SelectedTab == tabPageProSummary) { 
	                Act_ShowProSummary(NowProject.id);
	            }
	            
	        } catch { }
	    }
	    //项目基本信息
	    private void Act_ShowProBasic(int proId,bool bLoad) {
	        // The language combo boxes are refilled on every call before the project's languages
	        // are selected in them.
	        model.Language[] languages = Global.Languages;
	        AddLanguagesToComboBox(languages, cbxSourceLan, true);
	        AddLanguagesToComboBox(languages, cbxTargetLan, true);

	        model.Project proj = NowProject;
	        // Uses the cached NowProject unless a different id is asked for or bLoad forces a
	        // fresh read from netProEngine.
	        if (proId != NowProject.id || bLoad) {
	            proj = Global.netProEngine.GetProjectById(proId);
	        }
	        SelectLanguageItemByLanId(cbxSourceLan, proj.sourceLanguage);
	        SelectLanguageItemByLanId(cbxTargetLan, proj.targetLanguage);
	        

	        edtProName.Text = proj.name;
	        edtCode.Text = proj.code;
	        // The code box ends up showing the project id; the code value set just before is
	        // replaced.
	        edtCode.Text = proj.id.ToString();
	       
	        SelectLanguageItemByLanId(cbxSourceLan, proj.sourceLanguage);
	        SelectLanguageItemByLanId(cbxTargetLan, proj.targetLanguage);
	        edtDomain.Text = proj.domain;
	        // A date that fails to parse leaves the picker at its previous value instead of
	        // raising an error.
	        try { edtProBeginTime.Value = DateTime.Parse(proj.beginDate); } catch { }
	        try { edtProEndTime.Value = DateTime.Parse(proj.proEndDate); } catch { }
	        edtWorkCount.Text = proj.workCount.ToString();
	        // Zero or negative work counts are shown as an empty box.
	        if (proj.workCount <= 0) { edtWorkCount.Text = ""; }
	        edtRemark.Text = proj.remark;
	        edtInfo.Text = "";
	        try { lblCreateDate.Text = "创建日期：" + DateTime.Parse(proj.createDate).ToString("yyyy年MM月dd日 HH时mm分ss秒"); } catch { }
	        edtProReq.Text = proj.requirement;
	    }
	    //切换tab页面时将项目信息刷新
	    private void tabControlProFile_SelectedIndexChanged(object sender, System.EventArgs e) {
	        // Any change of file tab resets the shown flag and reloads the newly selected file
	        // list for NowProject.
	        Act_InitProjectDetail();
	        if (NowProject != null) {
	            Act_ShowProFile(NowProject.id);
	        }
	    }

	    /// <summary>
	    /// Opens the download form for the selected file of the given type. An empty list returns
	    /// silently, and a list with no selection shows a message.
	    /// </summary>
	    private void Act_DownProFile(string fileType) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvProSourceFileList;
	        if (fileType == "原文") { lv2 = lvProSourceFileList; }
	        else if (fileType == "译文") { lv2 = lvProTargetFileList; }
	        else if (fileType == "双语") { lv2 = lvProDoubleFileList; }
	        else if (fileType == "参考") { lv2 = lvProSampleFileList; }
	        else if (fileType == "给客户") { lv2 = lvProToCustomerFileList; } //给客户
	        else if (fileType == "其它") { lv2 = lvProOtherFileList; } //其它
	        if (lv2.Items.Count < 1) return;
	        if (lv2.SelectedItems.Count > 0) {
	            // The row's Tag holds the model.Document set by Act_ShowProFile. Its stored
	            // position and its name are the only values handed to frmGetFile.
	            model.Document doc = (model.Document)lv2.SelectedItems[0].Tag;
	            string filepos = doc.docPosition;

	            frmGetFile frm = new frmGetFile();
	            frm.FilePosition = filepos;
	            model.TransFile resFile = new model.TransFile();
	            resFile.name = doc.docName;
	            frm.SetGetFile(resFile);
	            frm.ShowDialog();
	        } else {
	            MessageBox.Show("必须选择一个文件！",
	                            "提示信息",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Exclamation);
	        }
	    }
	    /// <summary>
	    /// Customer counterpart of Act_DownProFile; an unknown type falls back to
	    /// lvCustomerFileList.
	    /// </summary>
	    private void Act_DownCustomerFile(string fileType) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvCustomerFileList;
	        if (fileType == "客户") { lv2 = lvCustomerFileList; }
	        else if (fileType == "合同") { lv2 = lvContractFileList; }
	        else if (fileType == "其它") { lv2 = lvCustomerOtherFileList; } //其它
	        if (lv2.Items.Count < 1) return;
	        if (lv2.SelectedItems.Count > 0) {
	            model.Document doc = (model.Document)lv2.SelectedItems[0].Tag;
	            string filepos = doc.docPosition;

	            frmGetFile frm = new frmGetFile();
	            frm.FilePosition = filepos;
	            model.TransFile resFile = new model.TransFile();
	            resFile.name = doc.docName;
	            frm.SetGetFile(resFile);
	            frm.ShowDialog();
	        } else {
	            MessageBox.Show("必须选择一个文件！",
	                            "提示信息",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Exclamation);
	        }
	    }

	    private void btnProSourceFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("原文");
	    }
	    /// <summary>
	    /// Deletes the selected file of the given type after a Yes/No confirmation. The row is
	    /// removed only when DeleteDocument returns true, and the remaining rows keep their numbers
	    /// until the list is reloaded.
	    /// </summary>
	    private void Act_DeleteProFile(string fileType) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvProSourceFileList;
	        if (fileType == "原文") { lv2 = lvProSourceFileList; }
	        else if (fileType == "译文") { lv2 = lvProTargetFileList; }
	        else if (fileType == "双语") { lv2 = lvProDoubleFileList; }
	        else if (fileType == "参考") { lv2 = lvProSampleFileList; }
	        else if (fileType == "给客户") { lv2 = lvProToCustomerFileList; } //给客户
	        else if (fileType == "其它") { lv2 = lvProOtherFileList; } //其它
	        if (lv2.Items.Count < 1) return;
	        if (lv2.SelectedItems.Count > 0) {
	            if (MessageBox.Show("确实要删除吗？",
	                            "提示信息",
	                            MessageBoxButtons.YesNo,
	                            MessageBoxIcon.Question) != DialogResult.Yes) {
	                return;
	            }
	            model.Document doc = (model.Document)lv2.SelectedItems[0].Tag;

	            if (Global.netDocEngine.DeleteDocument(doc)) {
	                lv2.SelectedItems[0].Remove();
	            } else {
	                MessageBox.Show("删除失败！",
	                                "提示信息",
	                                 MessageBoxButtons.OK,
	                                 MessageBoxIcon.Asterisk);
	            }
	        } else {
	            MessageBox.Show("必须选择一个文件！",
	                            "提示信息",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Exclamation);
	        }
	    }
	    /// <summary>
	    /// Customer counterpart of Act_DeleteProFile, with lvCustomerFileList as the fallback list
	    /// for an unknown type.
	    /// </summary>
	    private void Act_DeleteCustomerFile(string fileType) {
	        if (fileType == null) return;
	        fileType = fileType.Trim();
	        if (fileType.Length < 1) return;
	        ListView lv2 = lvCustomerFileList;
	        if (fileType == "客户") { lv2 = lvCustomerFileList; }
	        else if (fileType == "合同") { lv2 = lvContractFileList; }
	        else if (fileType == "其它") { lv2 = lvCustomerOtherFileList; } //其它
	        if (lv2.Items.Count < 1) return;
	        if (lv2.SelectedItems.Count > 0) {
	            if (MessageBox.Show("确实要删除吗？",
	                            "提示信息",
	                            MessageBoxButtons.YesNo,
	                            MessageBoxIcon.Question) != DialogResult.Yes) {
	                return;
	            }
	            model.Document doc = (model.Document)lv2.SelectedItems[0].Tag;

	            if (Global.netDocEngine.DeleteDocument(doc)) {
	                lv2.SelectedItems[0].Remove();
	            } else {
	                MessageBox.Show("删除失败！",
	                                "提示信息",
	                                 MessageBoxButtons.OK,
	                                 MessageBoxIcon.Asterisk);
	            }
	        } else {
	            MessageBox.Show("必须选择一个文件！",
	                            "提示信息",
	                             MessageBoxButtons.OK,
	                             MessageBoxIcon.Exclamation);
	        }
	    }

	    private void btnProSourceFileFresh_Click(object sender, System.EventArgs e) {
	        Act_RefreshProFile("原文");
	    }
	    /// <summary>
	    /// Reloads one file type's list for NowProject and does nothing when there is no current
	    /// project.
	    /// </summary>
	    private void Act_RefreshProFile(string fileType) {
	        if (NowProject == null) return;
	        Act_ShowProFile(fileType, NowProject.id);
	    }

	    private void btnProTargrtFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("译文");
	    }

	    private void btnProSampleFileAdd_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("参考");
	    }

	    private void btnProSourceFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("原文");
	    }

	    private void btnProTargrtFileAdd_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("译文");
	    }

	    private void btnProDoubleFileAdd_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("双语");
	    }

	    private void btnPublicFileAdd_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("给客户"); 
	    }

	    /// <summary>
	    /// Adds a file under the 其它 type, like the other add buttons.
	    /// </summary>
	    private void button29_Click(object sender, System.EventArgs e) {
	        Act_AddProFile("其它"); 
	    }

	    private void btnProOtherFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("其它");
	    }

	    private void btnProSampleFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("参考");
	    }

	    private void btnProTargrtFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("译文");
	    }

	    private void btnProDoubleFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("双语");
	    }

	    private void btnPublicFileDown_Click(object sender, System.EventArgs e) {
	        Act_DownProFile("给客户"); 
	    }

	    private void btnProSampleFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("参考");
	    }

	    private void btnProDoubleFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("双语");
	    }

	    private void btnPublicFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("给客户"); 
	    }

	    private void btnProOtherFileDelete_Click(object sender, System.EventArgs e) {
	        Act_DeleteProFile("其它");
	    }

	    private void btnProOtherFileFresh_Click(object sender, System.EventArgs e) {
	        Act_RefreshProFile("其它");
	    }

	    private void btnToCustomerFileFresh_Click(object sender, EventArgs e) {
	        Act_RefreshProFile("给客户"); 
	    }

	    private void btnProDoubleFileFresh_Click(object sender, EventArgs e) {
	        Act_RefreshProFile("双语");
	    }

	    private void btnProTargrtFileFresh_Click(object sender, EventArgs e) {
	        Act_RefreshProFile("译文");
	    }

	    private void btnProSampleFileFresh_Click(object sender, EventArgs e) {
	        Act_RefreshProFile("参考");
	    }

	    /// <summary>
	    /// Loads the member list, then Act_ShowProTask clears lvProMember again and rebuilds it
	    /// with assignment details. The rows written by LoadProjectMembersToListView are replaced
	    /// right away, and the rebuild reads NowProject.members, not proj.
	    /// </summary>
	    private void Act_ShowProMember(int proId) { //项目成员信息
	        model.Project proj = NowProject;
	        if (proId != NowProject.id) proj = Global.netProEngine.GetProjectById(proId);
	        string projMember = proj.members;
	        LoadProjectMembersToListView(projMember, lvProMember);
	        Act_ShowProTask(proId);
	    }
	    /// <summary>
	    /// Adds one row per member name that Global.GetUserByName resolves. Names are passed
	    /// untrimmed, so "a, b" looks up " b" with its space. Users whose state is -1000 get image
	    /// 1, and all others get image 0.
	    /// </summary>
	    private void LoadProjectMembersToListView(string members, ListView lv) {
	        try { lv.Items.Clear(); } catch { }
	        model.User[] workers = Global.Users;
	        try {
	            model.User mUser = null;
	            string[] userNames = members.Split(',');
	            for (int i = 0; i < userNames.Length; i++) {
	                mUser = Global.GetUserByName(userNames[i]);
	                if (mUser == null) continue;
	                ListViewItem item = new ListViewItem();
	                item.Text = mUser.name;
	                item.Tag = mUser;
	                item.ImageIndex = 0;
	                item.SubItems.Add(mUser.trueName);
	                item.SubItems.Add(mUser.sex);
	                item.SubItems.Add("见任务分配");
	                item.ImageIndex = 0;
	                if (mUser.state == -1000) item.ImageIndex = 1;
	                lv.Items.Add(item);
	            }
	        } catch { }
	    }
	    /// <summary>
	    /// Builds one row per non-blank, known member of NowProject. Each row shows the member's
	    /// single assignment row from GetProState, or a not-assigned label when none is found.
	    /// </summary>
	    private void Act_ShowProTask(int proId) {
	        try { lvProMember.Items.Clear(); } catch { }
	        string sMember = NowProject.members;
	        string[] sMembers = sMember.Split(',');
	        if (sMembers.Length < 1) return;

	        model.ProState[] proStates = GetProjectState(proId);
	        model.User[] workers = Global.Users;

	        ListViewItem item = null;
	        model.ProState proState = null;
	        string memberUserName = "";
	        model.User worker = null;
	        for (int i = 0; i < sMembers.Length; i++) {
	            memberUserName = sMembers[i].Trim();
	            if (memberUserName.Length < 1) continue;
	            worker = Global.GetUserByName(memberUserName);
	            if (worker == null) continue;
	            item = new ListViewItem();
	            proState = GetProState(memberUserName, proStates);
	            Act_SetProTask(ref item,
	                            memberUserName,
	                            worker.trueName,
	                            proState);
	            lvProMember.Items.Add(item);
	        }
	    }
	    /// <summary>
	    /// Rewrites the given item in place. An empty user name leaves it untouched. A null state,
	    /// or one with id -10000, gets the not-assigned label and an empty count; otherwise the
	    /// work type is shown, and the count is shown only when it is above 0.
	    /// </summary>
	    private void Act_SetProTask(ref ListViewItem item, string userName,
	                                string userTrueName, model.ProState state) {
	        ListViewItem item1 = item;          
	        model.ProState proState = state;
	        string sUserName = userName;
	        if (sUserName.Length < 1) return;
	        // Clearing the sub-items first lets the same item be reused without leftover columns.
	        item1.SubItems.Clear();
	        item1.Text = sUserName; 
	        item1.SubItems.Add(userTrueName); //真实姓名
	        if(proState == null|| proState.id==-10000)
	        {
	            item1.SubItems.Add("还未分配");
	            item1.SubItems.Add("");
	        }else{
	            item1.SubItems.Add(proState.workType);
	            string wordCount = proState.workCount.ToString();
	            if (proState.workCount <= 0) { wordCount = ""; }
	            item1.SubItems.Add(wordCount);
	        }
	        item1.ImageIndex = 0;
	    }

	    /// <summary>
	    /// Unlike the task view, this lists every assignment row of each known member. A member
	    /// without rows gets a single row with a null state and a null Tag.
	    /// </summary>
	    private void Act_ShowProState(int proId) { //项目成员状态信息
	        try { lvProState.Items.Clear(); } catch { }
	        string sMember = NowProject.members;
	        string[] sMembers = sMember.Split(',');
	        if (sMembers.Length < 1) return;

	        model.ProState[] proStates = GetProjectState(proId);
	        model.User[] workers = Global.Users;

	        // The online user names are read once per refresh as one comma-separated string and
	        // passed to each Act_SetProState call.
	        string onlineUsers = Global.netUserEngine.getAllOnlineUserNames();
	        string[] onlineNames = onlineUsers.Split(',');
	        ListViewItem item = null;
	        model.ProState proState = null;
	        bool bIsOnLine = false;
	        string memberUserName = "";
	        model.User worker = null;
	        model.ProState[] retProStates = null;
	        for (int i = 0; i < sMembers.Length; i++) {
	            memberUserName = sMembers[i].Trim();
	            if (memberUserName.Length < 1) continue;
	            worker = Global.GetUserByName(memberUserName);
	            if (worker == null) continue;
	            retProStates = GetProStates(memberUserName, proStates);
	            if (retProStates.Length > 0) {
	                for (int j = 0; j < retProStates.Length; j++) {
	                    proState = retProStates[j];
	                    item = new ListViewItem();
	                    Act_SetProState(ref item,
	                                    memberUserName,
	                                    worker.trueName,
	                                    proState,onlineNames);
	                    // Each row's Tag holds its ProState, so the selected row identifies the
	                    // exact assignment.
	                    item.Tag = proState;
	                    lvProState.Items.Add(item);
	                }
	            } else {
	                item = new ListViewItem();
	                proState = null;
	                Act_SetProState(ref item,
	                                memberUserName,
	                                worker.trueName,
	                                proState, onlineNames);
	                item.Tag = null;
	                lvProState.Items.Add(item);
	            }
	        }
	    }

	}
}
