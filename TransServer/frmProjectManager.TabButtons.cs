/*
 * Connects the project-manager form's buttons, context menus and tab changes to actions on the
 * current project. These actions cover permission checks, task setup, handing out and collecting
 * task documents, per-category file upload, download and delete, and add/modify/view/delete for
 * project events, feedback and summaries. Most handlers read the shared NowProject and stop when
 * it is null, and menu items mostly forward to the matching button handler. Actions that change
 * server data open a modal dialog, and on OK they reload the affected list through an Act_Show*
 * method so the ListView matches the server. A file category string serves both as the last folder
 * of "files\project\{id}\{category}" and as the key that picks the ListView and tab page showing
 * those files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using model;

namespace TransServer
{
    public partial class frmProjectManager : Form
    {
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiAddTask1_Click(object sender, EventArgs e)
        {
           // The context-menu item forwards to the add-task button handler with this form as
           // sender, so the menu and the button share one code path.
           btnTask_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiDeleteMember_Click(object sender, EventArgs e)
        {
            // Forwards to the member delete button handler, so any checks it makes apply to the
            // menu item too.
            btnMemberDelete_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmProMember_Popup(object sender, EventArgs e)
        {
            // Recomputed each time the popup opens: adding a task needs at least one listed
            // member, and deleting needs a selected member row.
            pmiAddTask1.Enabled = lvMember.Items.Count > 0;
            pmiDeleteMember.Enabled = lvMember.SelectedItems.Count > 0;
        }
        
        /// <summary>
        /// 检查管理系统时的级别权限
        /// </summary>
        private bool CheckUserPermission()
        {
            // Returns false only when no project passes CheckSelect or when the user is missing
            // from the project's manager names. Every other path reaches the final return true.
            // The checks run in this order: the global switch, the "admin" user, the creator id,
            // then the manager list.
            bool isRight = true;
            Project proSelected = null;
            // CheckSelect fills proSelected; proSelected is read only after this call succeeds.
            if (!CheckSelect(ref proSelected, true)) return false;
          
            // When the global switch allows managers to manage other projects, every user passes
            // and the nested checks are skipped.
            if (!Global.IsManagerCanManageOtherProject)             
            {
                // ToLower makes the comparison case-insensitive, so "Admin" or "ADMIN" also pass.
                if(Global.UserName.ToLower() != "admin")
                {
                    // The user whose id matches the project's addUser always passes.
                    if(!(proSelected.addUser == Global.UserId))
                    {
                        if(!(proSelected.addUser == Global.UserId))
                        {
                            // A project with an empty projectManager string is open to every user,
                            // so the manager-list test below is skipped.
                            if(proSelected.projectManager.Length < 1) return true;
                            string str = "";
                            try
                            {
                                // Both manager fields are joined with ';' so one Split yields
                                // every allowed name. For example, projectManager "pmA;pmB" and
                                // customerManager "cmC" give ["pmA","pmB","cmC"]. If building the
                                // string throws, the catch leaves str empty.
                                str = proSelected.projectManager + ";" + proSelected.customerManager;                                
                            }
                            catch{}
                            // The current user name must appear among the split names; otherwise
                            // the user is warned and the caller's action is cancelled.
                            if (!Share.IsStringInArray(Global.UserName,str.Split(new char[]{';'})) )
                            {
                                MessageBox.Show("没有权限管理该项目！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }
                    }
                }
            }            

            // isRight is never changed after it is set, so reaching this line always means
            // permission is granted.
            return isRight;
        }
        /// <summary>
        /// 检查用户是否为财务员
        /// </summary>
        private bool CheckUserIsFinancer()
        {
            // True only when Global.User.types equals 20; no other property of the user is tested.
            bool isRight = true;
            
            if (Global.User.types != 20)
            {
                return false;
            }
            return isRight;
        }
       
        /// <summary>
        /// 统计项目的进度
        /// </summary>
        private void pmiProStaticByLanWay_Click(object sender, EventArgs e)
        {
            // Each statistics menu entry calls its own Act_ProStatic variant, and neither checks
            // NowProject here.
            Act_ProStatic();            
        }
        /// <summary>
        /// 统计项目的进度
        /// </summary>
        private void pmiProStaticByUserWork_Click(object sender, EventArgs e)
        {
            Act_ProStaticB();
        }

        /// <summary>
        /// 刷新项目组分类
        /// </summary>
        private void miRefreshUserGroup_Click(object sender, EventArgs e)
        {
            // DoEvents lets pending paint and input messages run before the tree is rebuilt.
            Application.DoEvents();
          
            try
            {
                // AfterSelect is detached while LoadNavTree repopulates the tree, so nodes
                // selected during the rebuild do not run tvNav_AfterSelect. The finally block
                // reattaches it even if loading throws, and the empty catch swallows that
                // exception.
                tvNav.AfterSelect -= new TreeViewEventHandler(tvNav_AfterSelect);               
                LoadNavTree();
            }
            catch{}
            finally
            {
                tvNav.AfterSelect += new TreeViewEventHandler(tvNav_AfterSelect);
            }
            Application.DoEvents();
            // After the rebuild, focus returns to the previous place: the "AllProject" tag maps to
            // group -1, and any other tag refocuses the remembered NowGroup.
            if (NowTagStr == "AllProject")
            {
                FoucusToNowGroup(-1);
            }
            else
            {
                FoucusToNowGroup(NowGroup);
            }
        }
        /// <summary>
        /// 刷新列表项目
        /// </summary>
        private void miRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the project list through Act_RefreshProject with no checks of its own.
            Act_RefreshProject();
        }

        private void LV_MouseUp(object sender, MouseEventArgs e)
        {           
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiSetupProgress_Click(object sender, EventArgs e)
        {
            // This handler and the refresh items below do nothing without a current project;
            // otherwise each one reloads one list for NowProject.id.
            if (NowProject != null)
            {
                Act_TaskSetup();
            }
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiRefreshProgress_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                Act_ShowProState(NowProject.id);
            }
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiRefreshTask_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                Act_ShowProTask(NowProject.id);
            }
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiRefreshProMark_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                Act_ShowProMark(NowProject.id);
            }
        }
        /// <summary>
        /// 作业进程管理员menu
        /// </summary> 
        private void pmiRefreshProMember_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {

                Act_ShowProMember(NowProject.id);
            }
        }

       

        /// <summary>
        /// 作业进程管理员动作
        /// </summary> 
        private void Act_TaskSetup()
        {
            // Setup needs permission, a selected project, a selected user row in lvState and a
            // ProState behind that row, checked in this order. The first failing check ends the
            // action, and only the ProState check prompts the user to assign a task first.
            if (!CheckUserPermission()) return;
            Project proSelected = null;
            if (!CheckSelect(ref proSelected, true)) return;

            string userName="";
            // CheckSelectUser fills userName from the selected lvState row; false ends the action.
            if (!CheckSelectUser(ref userName, true, lvState)) return;
            ProState proStateSelected = GetSelectedProState(lvState);
            if (proStateSelected == null)
            {
                MessageBox.Show("还未分配任务，请先分配任务！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog receives the current project, the chosen user name and the task id taken
            // from the selected ProState.
            frmTaskSetup frm = new frmTaskSetup();
            frm.NowProject = NowProject;
            frm.NowUserName = userName;
            frm.TaskId = proStateSelected.id; 
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the progress list is reloaded, once directly and once under a wait cursor
                // with exceptions ignored.
                Act_ShowProState(NowProject.id);

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    Act_ShowProState(NowProject.id);
                }
                catch{}
                Cursor.Current = Cursors.Default;
            }
        }
        private void lvMember_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void pmProProgress_Popup(object sender, EventArgs e)
        {
            // The setup item is enabled whenever lvState has rows, even if none is selected;
            // Act_TaskSetup checks the selection itself.
            bool hasItems = lvState.Items.Count > 0;
            pmiSetupProgress.Enabled = hasItems;
        }
        private void pmiTaskAddDoc_Click(object sender, EventArgs e)
        {
            // Hands documents to a task with the same guard order as Act_TaskSetup, but the user
            // and task come from lvTask. NowProject is used without its own null check because
            // CheckUserPermission already requires a selected project.
            if (!CheckUserPermission()) return;
            string userName="";
            if (!CheckSelectUser(ref userName, true, lvTask)) return;
            ProState proStateSelected = GetSelectedProState(lvTask);
            if (proStateSelected == null)
            {
                MessageBox.Show("该任务还未创建，请先创建任务后再分派稿件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmTaskAddDoc fm = new frmTaskAddDoc();
            fm.ProjectId = NowProject.id;
            fm.UserName = userName;
            // The dispatch dialog is given the "原文" sub-folder, while the collection handlers
            // below pass "译文".
            fm.ProPath = "files\\project";
            fm.SubPath = "原文";
            fm.TaskId = proStateSelected.id;
            fm.ShowDialog();
            // The task list is reloaded whatever the dialog returns, and a failure while reloading
            // is ignored.
            try
            {
                Act_ShowProTask(NowProject.id);
            }
            catch { }
        }
        private void pmiTaskGetDoc_Click(object sender, EventArgs e)
        {
            // Collecting documents follows the same guards as dispatching but passes "译文". The OK
            // branch is empty, so no list is reloaded afterwards.
            if (!CheckUserPermission()) return;
            string userName="";
            if (!CheckSelectUser(ref userName, true, lvTask)) return;
            ProState proStateSelected = GetSelectedProState(lvTask);
            if (proStateSelected == null)
            {
                MessageBox.Show("该任务还未创建，不能收取稿件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmTaskGetDoc fm = new frmTaskGetDoc();
            fm.ProjectId = NowProject.id;
            fm.UserName = userName;
            fm.ProPath = "files\\project";
            fm.SubPath = "译文";
            fm.TaskId = proStateSelected.id;
            if (fm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected tab's Tag must be a string; it is stored in NowTabPage before the
                // detail is initialised and shown. A null SelectedTab or a non-string Tag throws,
                // and the empty catch then skips the detail reload.
                NowTabPage = (string)this.tabControl1.SelectedTab.Tag;
                Act_InitProjectDetail();
                Act_ShowProjectDetail();
            }
            catch { }            
        }

        private void pmiProGetDocRefresh_Click(object sender, EventArgs e)
        {
            // Menu items forward to the get-doc buttons with a null sender, which those handlers
            // never read.
            btnGetDocRefresh_Click(null, EventArgs.Empty);
        }
       
        private void pmiProGetDocGet_Click(object sender, EventArgs e)
        {
            btnGetDocGet_Click(null, EventArgs.Empty);
        }
       
        private void btnGetDocRefresh_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                // Reloads the get-doc list for the current project and does nothing when no
                // project is selected.
                Act_ShowProGetDoc(NowProject.id);
            }
        }
        private void btnGetDocGet_Click(object sender, EventArgs e)
        {
            // Same flow as pmiTaskGetDoc_Click, but it reads the row from lvGetDoc and returns
            // silently when that row has no ProState.
            if (!CheckUserPermission()) return;
            string userName="";
            if (!CheckSelectUser(ref userName, true,lvGetDoc)) return;
            ProState proStateSelected = GetSelectedProState(lvGetDoc);
            if (proStateSelected == null) return;
            frmTaskGetDoc fm = new frmTaskGetDoc();
            fm.ProjectId = NowProject.id;
            fm.UserName = userName;
            fm.ProPath = "files\\project";
            fm.SubPath = "译文";
            fm.TaskId = proStateSelected.id;
            if (fm.ShowDialog() == DialogResult.OK)
            {
            }

        }
        //文件类-----
        private void btnSourceFileAdd_Click(object sender, EventArgs e)
        {            
            // Each category button passes its category string, which becomes both the upload
            // folder name and the key Act_ShowProFile uses to pick a list.
            Act_AddProFile("原文");
        }
        /// <summary>
        /// 上传文件
        /// </summary>
        private void Act_AddProFile(string fileType)
        {
            // The category is trimmed and must be non-empty. For example, project 12 with "原文"
            // gives the upload location files\project\12\原文.
            if (NowProject == null) return;
            if(fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;

            string filePosition =string.Format("{0}\\{1}\\{2}", "files\\project",NowProject.id,fileType);
            frmAddFile frmInput = new frmAddFile();            
            frmInput.ProjectId = NowProject.id;
            frmInput.UserName = "-1";             
            frmInput.FilePosition = filePosition;
            if (frmInput.ShowDialog() == DialogResult.OK)
            {
                // Only when the upload dialog returns OK is that category's list reloaded, which
                // also switches to its tab.
                Act_ShowProFile(fileType, NowProject.id);
            }
        }
        /// <summary>
        /// 显示文件列表
        /// </summary>
        private void Act_ShowProFile(string fileType)
        {
            // This overload works on the current project, and NowProject must be non-null because
            // its id is read without a check.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            Act_ShowProFile(fileType, NowProject.id);
        }
        /// <summary>
        /// 显示文件列表
        /// </summary>
        private void Act_ShowProFile(string fileType,int proId)
        {
            // Maps the category to one tab page and ListView, selecting the tab only if it is not
            // already selected. An unknown category keeps the default lvSourceFileList and leaves
            // the tab as it is, so its results land in the source list.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView lv = lvSourceFileList;
            if(fileType == "原文")
            {
                if(tabControlProFile.SelectedTab != tabPageProSourceFile)
                {
                    tabControlProFile.SelectedTab = tabPageProSourceFile;
                }
                lv = lvSourceFileList;
            }
            else if(fileType == "译文")
            {
                if(tabControlProFile.SelectedTab != tabPageProTargetFile)
                {
                    tabControlProFile.SelectedTab = tabPageProTargetFile;
                }
                lv = lvTargetFileList;
            }
            else if(fileType == "预处理")
            {
                if(tabControlProFile.SelectedTab != tabPageProMidFile)
                {
                    tabControlProFile.SelectedTab = tabPageProMidFile;
                }
                lv = lvMidFileList;
            }
            else if(fileType == "双语")
            {
                if (tabControlProFile.SelectedTab != tabPageProDoubleFile)
                {
                    tabControlProFile.SelectedTab = tabPageProDoubleFile;
                }
                lv = lvDoubleFileList;
            }
            else if(fileType == "参考")
            {
                if (tabControlProFile.SelectedTab != tabPageProSampleFile)
                {
                    tabControlProFile.SelectedTab = tabPageProSampleFile;
                }
                lv = lvSampleFileList;
            }
            else if(fileType == "合同")
            {
                if (tabControlProFile.SelectedTab != tabPageProContractFile)
                {
                    tabControlProFile.SelectedTab = tabPageProContractFile;
                }
                lv = lvContractFileList;
            }
            else if(fileType == "公共")
            {
                if (tabControlProFile.SelectedTab != tabPageProPublicFile)
                {
                    tabControlProFile.SelectedTab = tabPageProPublicFile;
                }
                lv = lvPublicFileList;
            }
            else if (fileType == "给客户")
            {
                if (tabControlProFile.SelectedTab != tabPageProToCustomerFile)
                {
                    tabControlProFile.SelectedTab = tabPageProToCustomerFile;
                }
                lv = lvToCustomerFileList;
            }
            else if(fileType == "杂项")
            {
                if (tabControlProFile.SelectedTab != tabPageProNoTypeFile)
                {
                    tabControlProFile.SelectedTab = tabPageProNoTypeFile;
                }
                lv = lvNoTypeFileList;
            }
            else if(fileType == "其它")
            {
                if (tabControlProFile.SelectedTab != tabPageProOtherFile)
                {
                    tabControlProFile.SelectedTab = tabPageProOtherFile;
                }
                lv = lvOtherFileList;
            }
            try
            {
                // The list is cleared first so a reload replaces the rows rather than appending to
                // them.
                lv.Items.Clear();
            }
            catch { }            

            // For example, proId 12 with "译文" gives files\project\12\译文. The condition matches
            // docposition exactly, with single quotes doubled so a quote in the path stays inside
            // the SQL literal.
            string filePosition = string.Format("{0}\\{1}\\{2}","files\\project",proId,fileType);            
            string strCondition = string.Format("docposition='{0}'",filePosition.Replace("'", "''"));
            
            // If the engine returns null, docs.Length throws inside the try below and the list
            // stays empty.
            Document[] docs = Global.netDocEngine.GetDocumentByCondition(strCondition);
            try
            {
                Document doc = null; 
                for(int i = 0;i<docs.Length;i++)
                {
                    doc = docs[i];
                    // Null entries are skipped, but the row number comes from the array index. If
                    // the second entry is null, the rows are numbered 1 and 3.
                    if(doc == null)
                    {
                        continue;
                    }
                    if (doc != null)
                    {
                        ListViewItem lvi = new ListViewItem();
                        // The Document is kept in Tag so that download and delete can read its
                        // position and name back from the selected row.
                        lvi.Text = (i + 1).ToString();
                        lvi.Tag = doc;
                        lvi.SubItems.Add(doc.docName);
                        // The raw docSize is turned into display text by a Share helper before it
                        // is added as a column.
                        string fileLength = Share.GetFileSizeWithString(doc.docSize);
                        lvi.SubItems.Add(fileLength);
                        lvi.SubItems.Add(doc.docAddDate);
                        lv.Items.Add(lvi);
                    }
                }
            }
            catch { }
        }
        //下载:
        /// <summary>
        /// 下载文件
        /// </summary>
        private void Act_DownProFile(string fileType)
        {
            // Uses the same category-to-list mapping as Act_ShowProFile but never changes the
            // selected tab; an unknown category falls back to the source list.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView lv = lvSourceFileList;
            if (fileType == "原文")
            {
                lv = lvSourceFileList;
            }
            else if (fileType == "译文")
            {
                lv = lvTargetFileList;
            }
            else if (fileType == "预处理")
            {
                lv = lvMidFileList;
            }
            else if (fileType == "双语")
            {
                lv = lvDoubleFileList;
            }
            else if (fileType == "参考")
            {
                lv = lvSampleFileList;
            }
            else if (fileType == "合同")
            {
                lv = lvContractFileList;
            }
            else if (fileType == "公共")
            {
                lv = lvPublicFileList;
            }
            else if (fileType == "给客户")
            {
                lv = lvToCustomerFileList;
            }
            else if (fileType == "杂项")
            {
                lv = lvNoTypeFileList;
            }
            else if (fileType == "其它")
            {
                lv = lvOtherFileList;
            }

            // An empty list ends quietly; with rows present but none selected, the user is told to
            // pick one. Only the first selected row is used.
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                Document doc = (Document)lv.SelectedItems[0].Tag;
                // The download location comes from the stored document's docPosition rather than
                // being rebuilt from the category, and the file is named through a TransFile that
                // carries only docName.
                string filePosition = doc.docPosition;
                frmGetFile frm = new frmGetFile();
                frm.FilePosition = filePosition;
                TransFile tFile = new TransFile();
                tFile.name = doc.docName;
                frm.SetGetFile(tFile);
                frm.ShowDialog();               
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        private void Act_DeleteProFile(string fileType)
        {
            // Uses the same category-to-list mapping as the download action, with the source list
            // as the fallback.
            if (fileType == null) return;
            fileType = fileType.Trim();
            if (fileType.Length < 1) return;
            ListView lv = lvSourceFileList;
            if (fileType == "原文")
            {
                lv = lvSourceFileList;
            }
            else if (fileType == "译文")
            {
                lv = lvTargetFileList;
            }
            else if (fileType == "预处理")
            {
                lv = lvMidFileList;
            }
            else if (fileType == "双语")
            {
                lv = lvDoubleFileList;
            }
            else if (fileType == "参考")
            {
                lv = lvSampleFileList;
            }
            else if (fileType == "合同")
            {
                lv = lvContractFileList;
            }
            else if (fileType == "公共")
            {
                lv = lvPublicFileList;
            }
            else if (fileType == "给客户")
            {
                lv = lvToCustomerFileList;
            }
            else if (fileType == "杂项")
            {
                lv = lvNoTypeFileList;
            }
            else if (fileType == "其它")
            {
                lv = lvOtherFileList;
            }

            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                // The user must confirm before anything is removed; answering No leaves both the
                // record and the file.
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Document doc = (Document)lv.SelectedItems[0].Tag;
                // The document record is deleted first. Only on success is the row removed and the
                // stored file deletion attempted, so a failed record delete leaves everything in
                // place.
                if (Global.netDocEngine.DeleteDocument(doc))
                {
                    lv.SelectedItems[0].Remove();
                    //--删除实际文件
                    try
                    {
                        // The folder is derived from docPosition by a Share helper and the file is
                        // named by docName. An exception here is ignored, so the record can be
                        // gone while the file remains.
                        Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition), doc.docName);
                    }
                    catch{}
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 刷新文件
        /// </summary>
        private void Act_RefreshProFile(string fileType)
        {
            // Refresh needs a current project and then reloads the same way as after an upload,
            // including switching to the category's tab.
            if (NowProject == null) return;            
            Act_ShowProFile(fileType, NowProject.id);
        }
        private void btnSourceFileDown_Click(object sender, EventArgs e)
        {            
            Act_DownProFile("原文");
        }

        private void btnSourceFileDelete_Click(object sender, EventArgs e)
        {            
            Act_DeleteProFile("原文");
        }

        private void btnSourceFileRefresh_Click(object sender, EventArgs e)
        {           
            Act_RefreshProFile("原文");
        }
        private void pmiProSourceFileAdd_Click(object sender, EventArgs e)
        {
            // Source-file menu items forward to the source-file buttons with a null sender; those
            // handlers ignore the sender.
            btnSourceFileAdd_Click(null, EventArgs.Empty);
        }

        private void pmiProSourceFileDowm_Click(object sender, EventArgs e)
        {
            btnSourceFileDown_Click(null, EventArgs.Empty);
        }

        private void pmiProSourceFileDelete_Click(object sender, EventArgs e)
        {
            btnSourceFileDelete_Click(null, EventArgs.Empty);
        }

        private void pmiProSourceFileRefresh_Click(object sender, EventArgs e)
        {
            btnSourceFileRefresh_Click(null, EventArgs.Empty);
        }

        private void tabControlProFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Act_InitProjectDetail runs even with no project. With a project, the overload taking
            // only the id is called, and on the get-doc tab the collection list is reloaded as
            // well.
            Act_InitProjectDetail();
            if (NowProject != null)
            {              
                 Act_ShowProFile(NowProject.id);
                if (tabControlProFile.SelectedTab == tabPageGetDoc)
                {
                    Act_ShowProGetDoc(NowProject.id);
                }
            }
        }

        private void btnTargetFileAdd_Click(object sender, EventArgs e)
        {            
            // Besides 原文, the handlers below cover the 译文, 公共 and 其它 categories, each forwarding
            // its string to the shared add, refresh, download and delete actions.
            Act_AddProFile("译文");
        }

        private void btnPublicFileAdd_Click(object sender, EventArgs e)
        {          
            Act_AddProFile("公共");
        }

        private void btnOtherFileAdd_Click(object sender, EventArgs e)
        {            
            Act_AddProFile("其它");
        }

        private void btnTargetFileRefresh_Click(object sender, EventArgs e)
        {           
            Act_RefreshProFile("译文");
        }

        private void btnPublicFileRefresh_Click(object sender, EventArgs e)
        {          
            Act_RefreshProFile("公共");
        }

        private void btnOtherFileRefresh_Click(object sender, EventArgs e)
        {            
            Act_RefreshProFile("其它");
        }

        private void btnTargetFileDown_Click(object sender, EventArgs e)
        {           
            Act_DownProFile("译文");
        }

        private void btnPublicFileDown_Click(object sender, EventArgs e)
        {           
            Act_DownProFile("公共");
        }

        private void btnOtherFileDown_Click(object sender, EventArgs e)
        {            
            Act_DownProFile("其它");
        }

        private void btnTargetFileDelete_Click(object sender, EventArgs e)
        {            
            Act_DeleteProFile("译文");
        }

        private void btnPublicFileDelete_Click(object sender, EventArgs e)
        {           
            Act_DeleteProFile("公共");
        }

        private void btnOtherFileDelete_Click(object sender, EventArgs e)
        {            
            Act_DeleteProFile("其它");
        }

        private void btnProEventAdd_Click(object sender, EventArgs e)
        {
            // The add dialog gets the project id and name, and the event list is reloaded only
            // when it returns OK.
            if (NowProject == null) return; 
            frmAddProEvent frm = new frmAddProEvent();
            frm.ProjectId = NowProject.id;
            frm.ProjectName = NowProject.name;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowProEvent(NowProject.id);
            }
        }

        private void btnProEventModify_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            // Modify and view share frmModifyProEvent, told apart only by ManagerType "modify" or
            // "view"; both reload the event list on OK.
            ListView lv = lvProEventList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProEvent frm = new frmModifyProEvent();
                frm.ManagerType = "modify";
                frm.ProjectId = NowProject.id;
                frm.ObjEvent = (ProEvent)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProEvent(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个日志！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnProEventDelete_Click(object sender, EventArgs e)
        {
            // Delete does not check NowProject because it works only from the ProEvent held in the
            // selected row's Tag. The row is removed only when the engine reports success.
            ListView lv = lvProEventList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                ProEvent oFeedback = (ProEvent)lv.SelectedItems[0].Tag;
                if (Global.netProEngine.DeleteProEvent(oFeedback))
                {
                    lv.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个日志！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void btnProEventRefresh_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            // Reloads the event list for the current project.
            Act_ShowProEvent(NowProject.id);

        }

        private void btnProEventView_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            ListView lv = lvProEventList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProEvent frm = new frmModifyProEvent();
                frm.ManagerType = "view";
                frm.ProjectId = NowProject.id;
                frm.ObjEvent = (ProEvent)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProEvent(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个日志！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnProFeedbackAdd_Click(object sender, EventArgs e)
        {
            // The feedback handlers follow the event pattern, using frmAddProFeedback,
            // frmModifyProFeedback with "modify" or "view", and DeleteProFeedback.
            if (NowProject == null) return;
            frmAddProFeedback frm = new frmAddProFeedback();
            frm.ProjectId = NowProject.id;
            frm.ProjectName = NowProject.name;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowProFeedback(NowProject.id);
            }

        }

        private void btnProFeedbackModify_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                frm.ManagerType = "modify";
                frm.ProjectId = NowProject.id;
                frm.ObjFeedback = (ProFeedback)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProFeedback(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnProFeedbackView_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProFeedback frm = new frmModifyProFeedback();
                frm.ManagerType = "view";
                frm.ProjectId = NowProject.id;
                frm.ObjFeedback = (ProFeedback)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProFeedback(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnProFeedbackDelete_Click(object sender, EventArgs e)
        {
            // Like event delete, this reads the ProFeedback from the selected row's Tag without
            // checking NowProject, and removes the row only on success.
            ListView lv = lvProFeedbackList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                ProFeedback oFeedback = (ProFeedback)lv.SelectedItems[0].Tag;
                if (Global.netProEngine.DeleteProFeedback(oFeedback))
                {
                    lv.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个反馈！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void btnProFeedbackRefresh_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            Act_ShowProFeedback(NowProject.id);
        }

        private void btnProSummaryAdd_Click(object sender, EventArgs e)
        {
            // The summary handlers repeat the same pattern with frmAddProSummary,
            // frmModifyProSummary and DeleteProSummary.
            if (NowProject == null) return;
            frmAddProSummary frm = new frmAddProSummary();
            frm.ProjectId = NowProject.id;
            frm.ProjectName = NowProject.name;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Act_ShowProSummary(NowProject.id);
            }
        }
        private void btnProSummaryModify_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            ListView lv = lvProSummaryList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProSummary frm = new frmModifyProSummary();
                frm.ManagerType = "modify";
                frm.ProjectId = NowProject.id;
                frm.ObjSummary = (ProSummary)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProSummary(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个总结！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void btnProSummaryView_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            ListView lv = lvProSummaryList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                frmModifyProSummary frm = new frmModifyProSummary();
                frm.ManagerType = "view";
                frm.ProjectId = NowProject.id;
                frm.ObjSummary = (ProSummary)lv.SelectedItems[0].Tag;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Act_ShowProSummary(NowProject.id);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个总结！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void btnProSummaryDelete_Click(object sender, EventArgs e)
        {
            // Removes the summary row only after confirmation and a successful DeleteProSummary
            // call.
            ListView lv = lvProSummaryList;
            if (lv.Items.Count < 1) return;
            if (lv.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确实要删除吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                ProSummary oFeedback = (ProSummary)lv.SelectedItems[0].Tag;
                if (Global.netProEngine.DeleteProSummary(oFeedback))
                {
                    lv.SelectedItems[0].Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("必须选择一个总结！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void btnProSummaryRefresh_Click(object sender, EventArgs e)
        {
            if (NowProject == null) return;
            Act_ShowProSummary(NowProject.id);
        }

        //查看本PM本项目的绩效统计
        private void pmiViewUserAllProMark_Click(object sender, EventArgs e)
        {
            // Mark statistics require a current project; the user-work and project-info statistics
            // below have no such guard here.
            if (NowProject == null) return; 
            Act_MarkStatic();
        }

        private void pmiStaticUserWorks_Click(object sender, EventArgs e)
        {       
            Act_StaticUserWork();
        }

        

        private void pmiProInfoStatic_Click(object sender, EventArgs e)
        {
            Act_ProInfoStatic();
        }

        private void btnMarkAdd_Click(object sender, EventArgs e)
        {
            // Add, modify and view of marks all call Act_ProMark, so that method alone decides
            // what each button does.
            Act_ProMark();
        }

        private void btnMarkDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProMark();
        }

        private void btnMarkModify_Click(object sender, EventArgs e)
        {
            Act_ProMark();
        }

        private void btnmarkView_Click(object sender, EventArgs e)
        {
            Act_ProMark();
        }

        private void btnMarkRefresh_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                Act_ShowProMark(NowProject.id);
            }
        }

        private void btnTaskAdd_Click(object sender, EventArgs e)
        {
            // Task add and delete go straight to their Act_ methods, which hold any checks.
            Act_ProTaskAdd();
        }

        private void btnTaskDelete_Click(object sender, EventArgs e)
        {
            Act_DeleteProTask();
        }

        private void btnTaskAddFile_Click(object sender, EventArgs e)
        {
            // The task file buttons reuse the menu handlers, so they get the same permission and
            // selection checks.
            pmiTaskAddDoc_Click(null, EventArgs.Empty);
        }

        private void btnTaskGetFile_Click(object sender, EventArgs e)
        {
            pmiTaskGetDoc_Click(null, EventArgs.Empty);
        }

        //-----网译
        private void btnNetDictManager_Click(object sender, EventArgs e)
        {
            // Each network manager button passes its own manager key and true to Act_DBManager.
            Act_DBManager("DictManager",true);
        }

        private void btnNetTermManager_Click(object sender, EventArgs e)
        {
            Act_DBManager("TermManager",true);
        }

        private void btnNetMemManager_Click(object sender, EventArgs e)
        {
            Act_DBManager("MemManager",true);
        }

        private void tvNav_MouseUp(object sender, MouseEventArgs e)
        {
            // Finds the node under the mouse; a click on empty space is ignored.
            TreeNode nd = tvNav.GetNodeAt(e.X, e.Y);
            if (nd == null) return;

            // NavTree_SelectedNode runs only when the clicked node is already selected.
            // Re-clicking the current node then reloads it, because TreeView does not raise
            // AfterSelect for a node that is already selected.
            if (tvNav.SelectedNode == nd)
            {
                NavTree_SelectedNode();            
            }
        }        
    }
}
