/*
 * Drives frmProjectManager through its own handlers and the dialogs they open against a live
 * database, then checks the project and task rules those handlers rely on. Each job creates its
 * own rows with NewProject, tagging names and codes with a per-run time stamp so they can be
 * picked out from other rows. It then opens the window on that project with OpenOn and moves
 * around with SelectNav, ShowTab and SelectRow, each of which pumps the message loop so selection
 * handlers have run before the next step. Dialogs are answered by callbacks stored in OnDialog
 * under the dialog's form name before the handler that opens them is pressed. Results are read
 * back through Global.netProEngine and Global.netDocEngine as well as from the window's lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    /// <summary>
    /// The project manager window (frmProjectManager) and the forms it opens: each job through the
    /// window's own handlers against the MariaDB of db/setup.sh, then the rules they rest on.
    /// </summary>
    public class ProjectsTests : AppTest
    {
        /// <summary>
        /// Time of day to the millisecond when the class is first used, e.g. 14:03:07.123 gives
        /// "140307123". It is appended to every project name and to the code "P" + Tag, so one
        /// run's rows can be found among those of other runs.
        /// </summary>
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// Returns only each row's first-column text and leaves subitems out. This is why the tests
        /// that look for project names gather every subitem instead.
        /// </summary>
        static List<string> Items(ListView lv) { return lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToList(); }

        /// <summary>
        /// Inserts a project through the engine and returns it as read back by id, so callers hold
        /// the stored id and stored values. The project-state rules below map the arguments to a
        /// state name: state 0 with no members is 待处理, state 0 with members is 进行中, and 100 is 已结束.
        /// An exStringB of 询价订单 makes it an inquiry order.
        /// </summary>
        static model.Project NewProject(string name, string members, int state, string exStringB = "")
        {
            // One timestamp, in the text form the model stores dates in, is used for every date
            // field of the new project.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var p = new model.Project
            {
                code = "P" + Tag, name = name, description = "", domain = "法律", customer = "", customerContacter = "", customerManager = "admin",
                projectManager = "admin", requirement = "", members = members, remark = "", addUser = 1, createDate = now, proEndDate = now,
                beginDate = now, endDate = now, state = state, exString = "", exInfo = "", varString = "", difficulty = "", payState = "", payDate = now,
                payStyle = "", payRemark = "", exStringB = exStringB, sourceLanguage = 1, targetLanguage = 2, workCount = 3000
            };
            // Reflection pass over the model: each writable string property the initializer left
            // null gets the timestamp if its name starts with exDate, and an empty string
            // otherwise. No string field goes to the insert as null.
            foreach (var fi in typeof(model.Project).GetProperties())
                if (fi.PropertyType == typeof(string) && fi.CanWrite && fi.GetValue(p) == null) fi.SetValue(p, fi.Name.StartsWith("exDate") ? now : "");
            // AddProject returns the new id; a value of zero or less fails the test here rather
            // than later.
            p.id = Global.netProEngine.AddProject(p);
            Assert.True(p.id > 0, "engine AddProject");
            // The project is re-read by id, so later comparisons use what the database stored and
            // not what was sent.
            return Made(Global.netProEngine.GetProjectById(p.id));
        }

        /// <summary>Opens the window with project p in its list (put there by its own AddProjectsToListView) and selects it.</summary>
        static frmProjectManager OpenOn(model.Project p)
        {
            // The window is shown and the message loop pumped before its list is touched, so its
            // load handling has run first.
            var w = new frmProjectManager();
            w.Show();
            Application.DoEvents();
            var lv = F<ListView>(w, "LV");
            // The project goes in through the window's own AddProjectsToListView rather than a
            // navigation filter. It is therefore listed whatever its state.
            w.AddProjectsToListView(new[] { p }, lv);
            string name = p.name;
            // Any column equal to the name marks the row, so the match does not depend on which
            // column holds the name.
            var item = lv.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == name));
            // Clearing the selection first leaves this row as the only one selected. The DoEvents
            // that follows lets the selection handler set NowProject, which the assertion checks.
            lv.SelectedItems.Clear();
            item.Selected = true;
            Application.DoEvents();
            Assert.Equal(name, w.NowProject.name);
            return w;
        }

        /// <summary>
        /// Finds the navigation node by its Tag anywhere in the tree, not only among the roots.
        /// First throws if no node carries that tag.
        /// </summary>
        static void SelectNav(frmProjectManager w, string tag)
        {
            var tv = F<TreeView>(w, "tvNav");
            var node = All(tv.Nodes).First(n => Equals(n.Tag, tag));
            // Clearing first makes the assignment below a real change even when the node was
            // already selected, so the window's selection handling runs again and refills the
            // list.
            tv.SelectedNode = null;
            tv.SelectedNode = node;
            Application.DoEvents();
        }

        /// <summary>
        /// Walks the tree depth first, each node before its children, yielding lazily as the caller
        /// reads.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in All(n.Nodes)) yield return c;
            }
        }

        /// <summary>Brings the tab page forward (and every tab page it sits in), as a user's clicks do.</summary>
        static void ShowTab(Form w, string page)
        {
            // Climbs from the page to the form. At each TabPage whose parent is a TabControl it
            // selects that page, so a page nested in another page's TabControl ends up visible
            // together with every page around it.
            for (Control c = F<TabPage>(w, page); c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the first row whose first-column text equals text, after clearing any other
        /// selection. First throws if there is none; with several "admin" rows, the earliest one is
        /// picked.
        /// </summary>
        static void SelectRow(ListView lv, string text)
        {
            lv.SelectedItems.Clear();
            lv.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
            Application.DoEvents();
        }

        // ---- jobs ----

        [Fact]
        public void Window_ListsProjects_ByNavFilter()
        {
            // One project for each navigation case: no members and state 0, a member and state 0,
            // state 100, and an inquiry order.
            var todo = NewProject("待处理" + Tag, "", 0);
            var now = NewProject("进行中" + Tag, "admin", 0);
            var end = NewProject("已结束" + Tag, "admin", 100);
            var inquiry = NewProject("询价" + Tag, "", 0, "询价订单");
            var w = new frmProjectManager();
            try
            {
                w.Show();
                Application.DoEvents();
                var lv = F<ListView>(w, "LV");
                // Reads every column of every row on each call, because each navigation change
                // refills the list.
                Func<List<string>> names = () => lv.Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).ToList();
                SelectNav(w, "AllProject");
                Assert.Contains(todo.name, names());
                Assert.Contains(end.name, names());
                Assert.DoesNotContain(inquiry.name, names());   // orders of the inquiry kind are not projects
                SelectNav(w, "projecttodo");
                Assert.Contains(todo.name, names());
                Assert.DoesNotContain(now.name, names());
                SelectNav(w, "projectnow");
                Assert.Contains(now.name, names());
                Assert.DoesNotContain(todo.name, names());
                SelectNav(w, "projectend");
                Assert.Contains(end.name, names());
                Assert.DoesNotContain(now.name, names());
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void Query_ByNumberAndName_ListsOnlyTheNamedProject()
        {
            var a = NewProject("查询甲" + Tag, "admin", 0);
            var b = NewProject("查询乙" + Tag, "admin", 0);
            var w = new frmProjectManager();
            try
            {
                w.Show();
                Application.DoEvents();
                var lv = F<ListView>(w, "LV");
                // Both projects' codes contain Tag, so the code filter alone lets both through.
                // Only the name filter separates them, and the list must hold a and not b.
                Text(w, "edtProId", Tag);   // both codes hold it (P + Tag)
                Text(w, "edtProName", "查询甲" + Tag);
                Click(w, "btnProQuery_Click");
                var names = lv.Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).ToList();
                Assert.Contains(a.name, names);
                Assert.DoesNotContain(b.name, names);
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void BasicSave_KeepsDescriptionAndExtraInfo()
        {
            // The description, extra info and end date are changed in the database before the
            // window opens, so the window loads them.
            var p = NewProject("基本" + Tag, "admin", 0);
            p.description = "说明" + Tag;
            // A semicolon-separated list of key:value pairs. After the save it must come back
            // character for character.
            p.exInfo = "is100:是;is101:否;is1000:否;is10:否;picdo:";
            p.proEndDate = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(Global.netProEngine.ModifyProject(p));
            var w = OpenOn(Global.netProEngine.GetProjectById(p.id));
            try
            {
                // Catch collects the messages the save shows; they go into the failure text so a
                // refused save explains itself.
                var msgs = Catch(() => Click(w, "btnBasicSave_Click"));
                var saved = Global.netProEngine.GetProjectById(p.id);
                Assert.True(saved.description == p.description, string.Join("|", msgs) + " description " + saved.description);
                Assert.Equal(p.exInfo, saved.exInfo);
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void Task_MembersThenTask_AddEditAndState()
        {
            // The project starts with no members, so the member picker is the only thing that puts
            // admin on it.
            var p = NewProject("任务" + Tag, "", 0);
            var w = OpenOn(p);
            try
            {
                // members through the window's member picker (frmSelectUserST)
                OnDialog["frmSelectUserST"] = f =>
                {
                    // Ticks only the admin row and unticks every other one, so admin ends up the
                    // only chosen member.
                    foreach (ListViewItem i in F<ListView>(f, "lvUser").Items) i.Checked = i.Text == "admin";
                    Click(f, "btnOK_Click");
                };
                Catch(() => Click(w, "btnTaskSetMembers_Click"));
                // members is compared with commas trimmed off both ends, so a stored ",admin," and
                // "admin" both pass.
                Assert.Equal("admin", Global.netProEngine.GetProjectById(p.id).members.Trim(','));
                ShowTab(w, "tabPageTask");
                var lvTask = F<ListView>(w, "lvTask");
                // With admin now a member but no task yet, admin's row shows 未分配翻译任务 in its third
                // column.
                Assert.Equal("未分配翻译任务", lvTask.Items[0].SubItems[2].Text);

                // a task for the member (frmAddTask through 创建任务)
                SelectRow(lvTask, "admin");
                // The task dialog's price is per thousand words: 2500 words at 80 gives 2500 × 80
                // / 1000 = 200, the calcTotalPrice checked below.
                OnDialog["frmAddTask"] = f => { Text(f, "edtWorkType", "翻译"); Text(f, "edtWorkCount", "2500"); Text(f, "edtPrice", "80"); Click(f, "btnOk_Click"); };
                var msgs = Catch(() => Click(w, "btnTaskAdd_Click"));
                // Tasks are read back by a condition on ProjectId; exactly one must exist,
                // otherwise the messages the add handler showed become the failure text.
                var tasks = Global.netProEngine.GetProStateByCondition("ProjectId=" + p.id);
                Assert.True(tasks.Length == 1, string.Join("|", msgs));
                Assert.Equal("翻译", tasks[0].workType);
                Assert.Equal(2500, tasks[0].workCount);
                Assert.Equal(200f, tasks[0].calcTotalPrice);
                Assert.Contains(lvTask.Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == "翻译");

                // edit it (double click on the task row)
                SelectRow(lvTask, "admin");
                // The edit dialog must open on the stored 2500 before the count is changed to
                // 3000. This shows the double click edits the existing task rather than opening a
                // blank one.
                OnDialog["frmAddTask"] = f => { Assert.Equal("2500", F<TextBox>(f, "edtWorkCount").Text); Text(f, "edtWorkCount", "3000"); Click(f, "btnOk_Click"); };
                Catch(() => Click(w, "lvTask_DoubleClick"));
                Assert.Equal(3000, Global.netProEngine.GetProStateById(tasks[0].id).workCount);

                // its progress (frmTaskSetup) from the state tab
                ShowTab(w, "tabPageState");
                var lvState = F<ListView>(w, "lvState");
                // Fills the state tab's list for this project before a row is picked from it.
                Call(w, "Act_ShowProState", p.id);
                SelectRow(lvState, "admin");
                // Index 1 of the state box is stored as state 1, and the rate as finishRate 40.
                // The list then shows that rate with a percent sign, "40%".
                OnDialog["frmTaskSetup"] = f => { F<ComboBox>(f, "cbxState").SelectedIndex = 1; F<NumericUpDown>(f, "edtFinishRate").Value = 40; Click(f, "btnOk_Click"); };
                Catch(() => Call(w, "Act_TaskSetup"));
                var st = Global.netProEngine.GetProStateById(tasks[0].id);
                Assert.Equal(1, st.state);
                Assert.Equal(40, st.finishRate);
                Assert.Contains(lvState.Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == "40%"));

                // paid / not paid
                ShowTab(w, "tabPageTask");
                SelectRow(lvTask, "admin");
                // Marking the task paid sets exIntH to 1 and payState to 已全部支付 on the task row.
                Catch(() => Call(w, "Act_ModifyProPayStateToPaid"));
                st = Global.netProEngine.GetProStateById(tasks[0].id);
                Assert.Equal(1, st.exIntH);
                Assert.Equal("已全部支付", st.payState);
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void Mark_Event_Summary()
        {
            var p = NewProject("评分" + Tag, "admin", 0);
            var w = OpenOn(p);
            try
            {
                ShowTab(w, "tabPageMark");
                var lvMark = F<ListView>(w, "lvMark");
                // Fills the mark list for the project so the member's row can be selected for
                // marking.
                Call(w, "Act_ShowProMark", p.id);
                SelectRow(lvMark, "admin");
                OnDialog["frmAddMark"] = f =>
                {
                    Text(f, "edtSourceMark", "80"); Text(f, "edtLanguageMark", "90"); Text(f, "edtTermMark", "70"); Text(f, "edtDptMark", "60");
                    Text(f, "edtWholeMark", "75"); Text(f, "edtRemark", "好"); Click(f, "btnOk_Click");
                };
                var msgs = Catch(() => Call(w, "Act_ProMark"));
                var mark = Share.GetProMark(p.id, "admin");
                // GetProMark reporting id -10000 is taken as no mark stored; the handler's
                // messages become the failure text.
                Assert.True(mark.id != -10000, string.Join("|", msgs));
                Assert.Equal(80, mark.sourceMark);
                // The first row's fourth column shows the stored source mark after marking.
                Assert.Equal("80", lvMark.Items[0].SubItems[3].Text);

                OnDialog["frmAddProEvent"] = f => { Text(f, "edtName", "开工会" + Tag); Text(f, "edtDesc", "说明"); Click(f, "btnOk_Click"); };
                Catch(() => Click(w, "btnProEventAdd_Click"));
                var events = Global.netProEngine.GetProEventByCondition("ProjectId=" + p.id);
                Assert.Contains(events, e => e.name == "开工会" + Tag);
                // The event name is looked for in first-column texts and in every subitem of the
                // event list, so it passes whichever column holds it.
                Assert.Contains("开工会" + Tag, Items(F<ListView>(w, "lvProEventList")).Concat(F<ListView>(w, "lvProEventList").Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

                OnDialog["frmAddProSummary"] = f => { Text(f, "edtName", "总结" + Tag); Text(f, "edtDesc", "顺利"); Click(f, "btnOk_Click"); };
                Catch(() => Click(w, "btnProSummaryAdd_Click"));
                Assert.Contains(Global.netProEngine.GetProSummaryByCondition("ProjectId=" + p.id), s => s.name == "总结" + Tag);
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void TaskDocuments_AssignFromProjectFiles_ThenCollect()
        {
            var p = NewProject("稿件" + Tag, "admin", 0);
            // The task is inserted straight through the engine with dates copied from the project.
            // Null strings are then blanked the same way NewProject does.
            var task = new model.ProState { projectId = p.id, userName = "admin", userId = 1, workType = "翻译", createDate = p.createDate, beginDate = p.createDate, endDate = p.createDate, proBeginDate = p.createDate, proEndDate = p.proEndDate, selfProEndDate = p.createDate, createUser = "admin", payState = "" };
            foreach (var fi in typeof(model.ProState).GetProperties())
                if (fi.PropertyType == typeof(string) && fi.CanWrite && fi.GetValue(task) == null) fi.SetValue(task, "");
            Assert.True(Global.netProEngine.AddProState(task));
            // AddProState reports only success, so the new task's id is taken as the largest task
            // id in the database.
            task.id = Global.netProEngine.GetMaxProStateId();

            // a project source file (files\project\<id>\原文), as the window's upload leaves it
            string src = "source" + Tag + ".txt";
            // The document row stores the folder as a relative path with backslashes, while the
            // file itself is written under CurrentAppPath with Path.Combine.
            string pos = string.Format("files\\project\\{0}\\原文", p.id);
            string dir = Path.Combine(WelteTia.Global.CurrentAppPath, "files", "project", p.id.ToString(), "原文");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, src), "hello");
            // The row names the project file src at the relative folder pos. Its size of 5 matches
            // the five characters written to it.
            var doc = new model.Document { docName = src, projectId = p.id, userName = "-1", docPosition = pos, docSize = 5, docAddUser = "admin", docAddDate = p.createDate, remark = "" };
            foreach (var fi in typeof(model.Document).GetProperties())
                if (fi.PropertyType == typeof(string) && fi.CanWrite && fi.GetValue(doc) == null) fi.SetValue(doc, "");
            Assert.True(Global.netDocEngine.AddDocument(doc));

            var w = OpenOn(p);
            try
            {
                // assign: 分配稿件 on the task opens frmTaskAddDoc; 从原文获取 picks the file in frmSelectProjectDoc
                ShowTab(w, "tabPageTask");
                var lvTask = F<ListView>(w, "lvTask");
                Call(w, "Act_ShowProTask", p.id);
                SelectRow(lvTask, "admin");
                OnDialog["frmSelectProjectDoc"] = f =>
                {
                    var lv = F<ListView>(f, "lvList");
                    Assert.Contains(lv.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == src);
                    foreach (ListViewItem i in lv.Items) i.Checked = i.SubItems[1].Text == src;
                    Click(f, "btnOk_Click");
                };
                // inDialog stays null unless the deferred action in the task dialog runs. The
                // Contains check after the handler then fails.
                List<string> inDialog = null;
                OnDialog["frmTaskAddDoc"] = f => f.BeginInvoke(new Action(() =>
                {
                    // its own dialog (frmSelectProjectDoc) opens from here, outside the timer's tick
                    Click(f, "btnGetDocFromSourceFile_Click");
                    inDialog = F<ListView>(f, "lvList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                    f.Close();
                }));
                var msgs = Catch(() => Click(w, "pmiTaskAddDoc_Click"));
                Assert.Contains(src, inDialog);
                // Assignment puts a document row at files\project\<id>\<user>\<task id>\原文, and
                // exactly one such row must exist. The copied file must hold the original text
                // "hello".
                string userPos = string.Format("files\\project\\{0}\\admin\\{1}\\原文", p.id, task.id);
                Assert.True(Global.netDocEngine.GetDocumentByCondition(string.Format("docposition='{0}'", userPos)).Length == 1, string.Join("|", msgs));
                Assert.Equal("hello", File.ReadAllText(Path.Combine(WelteTia.Global.CurrentAppPath, "files", "project", p.id.ToString(), "admin", task.id.ToString(), "原文", src)));

                // collect: the member's translation (译文) shows in 回稿详情 and in frmTaskGetDoc
                string back = string.Format("files\\project\\{0}\\admin\\{1}\\译文", p.id, task.id);
                var tdoc = new model.Document { docName = "target" + Tag + ".txt", projectId = p.id, userName = "admin", docPosition = back, docSize = 5, docAddUser = "admin", docAddDate = p.createDate, remark = "" };
                foreach (var fi in typeof(model.Document).GetProperties())
                    if (fi.PropertyType == typeof(string) && fi.CanWrite && fi.GetValue(tdoc) == null) fi.SetValue(tdoc, "");
                Assert.True(Global.netDocEngine.AddDocument(tdoc));
                ShowTab(w, "tabPageGetDoc");
                Call(w, "Act_ShowProGetDoc", p.id);
                var lvGetDoc = F<ListView>(w, "lvGetDoc");
                // The collect list's first row shows 已提交 in its fourth column and the returned
                // file's name in its fifth.
                Assert.Equal("已提交", lvGetDoc.Items[0].SubItems[3].Text);
                Assert.Contains(tdoc.docName, lvGetDoc.Items[0].SubItems[4].Text);
                SelectRow(lvGetDoc, "admin");
                List<string> got = null;
                OnDialog["frmTaskGetDoc"] = f => f.BeginInvoke(new Action(() =>
                {
                    // the form loads its list from its own timer
                    var lv = F<ListView>(f, "lvList");
                    // Waits up to 100 × 20 ms, about two seconds, pumping messages until the
                    // form's timer has filled at least one row.
                    for (int i = 0; i < 100 && lv.Items.Count < 1; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    got = lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                    f.Close();
                }));
                Catch(() => Click(w, "btnGetDocGet_Click"));
                Assert.Contains(tdoc.docName, got);
            }
            finally { w.Dispose(); }
        }

        [Fact]
        public void UserManagerButton_StartsUserManagerWithTheSession_PasswordOffItsCommandLine()
        {
            var w = new frmProjectManager();
            int child = 0;
            try
            {
                w.Show();
                Application.DoEvents();
                // Builds the toolbar click event for the user-manager button and calls the
                // toolbar's handler directly, as a click on that button would.
                var e = new ToolBarButtonClickEventArgs(F<ToolBarButton>(w, "btnUserManager"));
                Catch(() => Call(w, "tBarMain_ButtonClick", F<ToolBar>(w, "tBarMain"), e));
                // the UserManager.exe this process started (its command line, NUL-separated, in /proc)
                string me = System.Diagnostics.Process.GetCurrentProcess().Id.ToString(), cmd = "";
                // Polls up to 100 times, 100 ms apart (about ten seconds), until a child process
                // is found. Each pass looks at every numeric directory in /proc.
                for (int i = 0; i < 100 && child == 0; i++, System.Threading.Thread.Sleep(100))
                    foreach (var d in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)))
                        try
                        {
                            cmd = File.ReadAllText("/proc/" + d + "/cmdline").Replace('\0', ' ');
                            // The stat text after the first ")" starts with a space, then the
                            // state and then the parent pid. Index 2 of that split is therefore
                            // the parent pid, compared with this process's id. On a match, break
                            // leaves cmd holding that child's command line.
                            if (cmd.Contains("UserManager.exe") && File.ReadAllText("/proc/" + d + "/stat").Split(')')[1].Split(' ')[2] == me) { child = int.Parse(d); break; }
                        }
                        catch (IOException) { }
                Assert.True(child > 0, "UserManager.exe started");
                Assert.Contains("UserName=admin", cmd);
                Assert.Contains("IgnoreLoginCheck=true", cmd);
                // The password must not appear on the child's command line, only in its
                // environment.
                Assert.DoesNotContain("admin123", cmd);
                Assert.Contains("UserManagerPassword=admin123", File.ReadAllText("/proc/" + child + "/environ"));
            }
            finally
            {
                // The started UserManager.exe is killed even when an assertion failed, so no child
                // outlives the test.
                if (child > 0) System.Diagnostics.Process.GetProcessById(child).Kill();
                w.Dispose();
            }
        }

        // ---- rules ----

        [Fact]
        public void Rules_ProjectStates_TaskStates_Filters()
        {
            // Builds a bare project from the four fields GetProjectStateName is checked against
            // and returns the state name.
            Func<int, string, int, string, string> state = (s, members, exIntF, exStringB) =>
                Global.GetProjectStateName(new model.Project { state = s, members = members, exIntF = exIntF, exStringB = exStringB });
            Assert.Equal("待处理", state(0, "", 0, ""));
            Assert.Equal("进行中", state(0, "admin", 0, ""));
            // State 0 with members and exIntF 2 is 未结束, not 进行中, so exIntF changes the name before
            // the member rule applies.
            Assert.Equal("未结束", state(0, "admin", 2, ""));
            Assert.Equal("已结束", state(100, "admin", 0, ""));
            Assert.Equal("已暂停", state(-1000, "admin", 0, ""));
            // 询价订单 in exStringB names the state even when the other fields would give 进行中.
            Assert.Equal("询价订单", state(0, "admin", 0, "询价订单"));

            var w = new frmProjectManager();
            try
            {
                Assert.Equal("未登录工作", Call(w, "GetProStateString", 0));
                Assert.Equal("工作进行中", Call(w, "GetProStateString", 1));
                Assert.Equal("已完成", Call(w, "GetProStateString", 1000));
                // The window's project condition names both 询价订单 and 结算订单, the order kinds the
                // AllProject view leaves out.
                Assert.Contains("询价订单", w.ProjectCondition);
                Assert.Contains("结算订单", w.ProjectCondition);
                var states = new[] { new model.ProState { userName = "Ann" }, new model.ProState { userName = "bob" }, new model.ProState { userName = "ann" } };
                // " ANN " matches "Ann" and "ann" but not "bob": the name is matched
                // case-insensitively with spaces at its ends ignored, 2 of 3.
                Assert.Equal(2, ((model.ProState[])Call(w, "GetProStates", " ANN ", states)).Length);
            }
            finally { w.Dispose(); }

            // Newest first, and a date that does not parse ("bad") goes after every real date.
            var projects = new[] { new model.Project { createDate = "2024-01-01" }, new model.Project { createDate = "bad" }, new model.Project { createDate = "2025-06-01" } };
            Share.SortPrejectsByDateDesc(ref projects);
            Assert.Equal(new[] { "2025-06-01", "2024-01-01", "bad" }, projects.Select(x => x.createDate));
            // GetProStars gives one ☆ for each star: 3 gives three, 0 gives an empty string.
            Assert.Equal("☆☆☆", Share.GetProStars(3));
            Assert.Equal("", Share.GetProStars(0));
        }
    }
}
