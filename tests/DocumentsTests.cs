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
    /// File boxes, task documents and team messages (008_DocumentBusiness): each job through its
    /// forms' own code and the LocalService engines against the MariaDB of db/setup.sh, then the
    /// rules they rest on (message history filters, file box permissions).
    /// </summary>
    /// <summary>Makes the second user and a work folder for the class; removes them at the end.</summary>
    public class DocumentsFixture : IDisposable
    {
        public DocumentsFixture()
        {
            TestEnv.Start();
            DocumentsTests.Admin = Global.netUserEngine.GetUserById(1);
            var b = new model.User { name = "docb" + DocumentsTests.Tag, trueName = "乙" + DocumentsTests.Tag, password = "b123", sex = "", types = 2, remark = "", state = 0 };
            int id = Global.netUserEngine.AddUser(b);
            Assert.True(id > 0, "engine AddUser");
            DocumentsTests.UserB = Global.netUserEngine.GetUserById(id);
            Global.Users = Global.netUserEngine.GetAllUser();
            DocumentsTests.Work = Path.Combine(Path.GetTempPath(), "docs" + DocumentsTests.Tag);
            Directory.CreateDirectory(DocumentsTests.Work);
        }

        public void Dispose()
        {
            Global.netUserEngine.DeleteUser(DocumentsTests.UserB);
            try { Directory.Delete(DocumentsTests.Work, true); } catch { }
        }
    }

    public class DocumentsTests : AppTest, IClassFixture<DocumentsFixture>
    {
        internal static readonly string Tag = DateTime.Now.ToString("HHmmssfff");
        internal static model.User Admin, UserB;
        internal static string Work;

        public DocumentsTests(DocumentsFixture fixture) { }

        static string NewFile(string name, string content)
        {
            string path = Path.Combine(Work, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Presses the add handler of a file form; when it opens frmAddFile, answers its file dialog
        /// with file (as Act_SelectFile does with the chosen names) and lets it upload.
        /// </summary>
        static List<string> AddThrough(Form owner, string handler, string file)
        {
            TransServer.frmAddFile added = null;
            var msgs = Catch(() => Click(owner, handler), f =>
            {
                var a = f as TransServer.frmAddFile;
                if (a == null || added != null || !a.Visible) return;
                added = a;
                F<Timer>(a, "timer1").Enabled = false;
                a.files = new[] { file };
                a.GetType().GetField("NowNum", All).SetValue(a, 1);
                F<TextBox>(a, "edtFileName").Text = file;
                a.BeginInvoke((MethodInvoker)(() => Call(a, "Act_TransFile")));   // outside this tick, so its messages are answered
            });
            Assert.NotNull(added);
            return msgs;
        }

        static ListViewItem Row(ListView lv, string docName)
        {
            return lv.Items.Cast<ListViewItem>().FirstOrDefault(i => ((model.Document)i.Tag).docName == docName);
        }

        /// <summary>Downloads the selected row's document as the form's download handler does, into saveTo.</summary>
        static List<string> Download(model.Document doc, string saveTo)
        {
            var get = new DocumentBusiness.frmGetFile();
            get.FilePosition = doc.docPosition;
            get.SetGetFile(new model.TransFile { name = doc.docName });
            Assert.NotEqual("-1", get.XTransFileName);
            return Catch(() => Call(get, "DoGetTransFile", saveTo, get.XTransFileSize));
        }

        static T Loaded<T>(T form) where T : Form
        {
            form.Show();
            Call(form, "Act_Load");
            return form;
        }

        // ---- file boxes ----

        [Fact]
        public void FileBox_PutInMyBoxPublishAndFetchAsAnotherUser()
        {
            As(Admin);
            string mine = "我的" + Tag + ".txt", pub = "共享" + Tag + ".txt";

            // my file box: add a file, it is listed under my name
            var my = Loaded(new DocumentBusiness.frmFileBoxMyDoc { UserName = Admin.name });
            Assert.Empty(AddThrough(my, "btnAdd_Click", NewFile(mine, "my own file " + Tag)));
            Assert.NotNull(Row(F<ListView>(my, "lvList"), mine));
            my.Dispose();

            // the shared file box: publish a file
            var box = Loaded(new DocumentBusiness.frmFileBoxPubDoc { UserName = Admin.name });
            Assert.Empty(AddThrough(box, "btnAdd_Click", NewFile(pub, "shared file " + Tag)));
            Assert.NotNull(Row(F<ListView>(box, "lvList"), pub));
            Assert.Null(Row(F<ListView>(box, "lvList"), mine));
            box.Dispose();

            // another user sees the published file (not the private one) and fetches it back
            As(UserB);
            box = Loaded(new DocumentBusiness.frmFileBoxPubDoc { UserName = UserB.name });
            var row = Row(F<ListView>(box, "lvList"), pub);
            Assert.NotNull(row);
            Assert.Equal(Admin.trueName, row.SubItems[3].Text);
            Assert.Null(Row(F<ListView>(box, "lvList"), mine));
            string saveTo = Path.Combine(Work, "fetched.txt");
            var msgs = Download((model.Document)row.Tag, saveTo);
            Assert.Contains("文件下载完毕！文件被保存到 " + saveTo, msgs);
            Assert.Equal("shared file " + Tag, File.ReadAllText(saveTo));
            // again while the stored file is open for reading elsewhere
            var doc = (model.Document)row.Tag;
            string stored = WelteTia.Global.CurrentAppPath + "/" + doc.docPosition.Trim().Replace('\\', '/') + "/" + doc.docName;
            saveTo = Path.Combine(Work, "fetched2.txt");
            using (new FileStream(stored, FileMode.Open, FileAccess.Read, FileShare.Read))
                Download(doc, saveTo);
            Assert.Equal("shared file " + Tag, File.ReadAllText(saveTo));
            box.Dispose();
            As(Admin);
            Global.netDocEngine.DeleteDocumentByCondition(string.Format("docname='{0}' or docname='{1}'", mine, pub));
        }

        [Fact]
        public void FileBox_OnlyTheUploaderOrAnAdministratorDeletesAPublishedFile()
        {
            As(Admin);
            string name = "删除" + Tag + ".txt";
            var box = Loaded(new DocumentBusiness.frmFileBoxPubDoc { UserName = Admin.name });
            Assert.Empty(AddThrough(box, "btnAdd_Click", NewFile(name, "x")));
            box.Dispose();

            TestEnv.Answer = DialogResult.Yes;
            try
            {
                As(UserB);   // neither uploader nor administrator (types 2)
                box = Loaded(new DocumentBusiness.frmFileBoxPubDoc { UserName = UserB.name });
                var lv = F<ListView>(box, "lvList");
                Row(lv, name).Selected = true;
                Assert.Equal(new[] { "只有管理员才可以删除，自己只能删除自己增加文件！" }, Catch(() => Click(box, "btnDelete_Click")));
                Assert.NotNull(Row(lv, name));
                box.Dispose();

                As(Admin);   // the uploader
                box = Loaded(new DocumentBusiness.frmFileBoxPubDoc { UserName = Admin.name });
                lv = F<ListView>(box, "lvList");
                Row(lv, name).Selected = true;
                Assert.Equal(new[] { "确实要删除吗？" }, Catch(() => Click(box, "btnDelete_Click")));
                Assert.Null(Row(lv, name));
                Assert.Empty(Global.netDocEngine.GetDocumentByCondition(string.Format("docname='{0}'", name)));
                box.Dispose();
            }
            finally { TestEnv.Answer = DialogResult.OK; As(Admin); }
        }

        [Fact]
        public void FileBox_UploadsStartedAtOnceAreAllKept()
        {
            // several uploads begin at the same time; each one's transfer is found for its data (left to the timer's sweep)
            var keys = new System.Collections.Concurrent.ConcurrentBag<string>();
            var threads = Enumerable.Range(0, 8).Select(t => new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 2000; i++)
                    keys.Add(Global.netDocEngine.InitTransFile(new model.TransFile { name = "同时" + t + "_" + i + ".txt", exString = "", len = 1 }));
            }) { IsBackground = true }).ToList();
            threads.ForEach(x => x.Start());
            Assert.True(threads.All(x => x.Join(30000)));
            Assert.All(keys, k => Assert.Equal(1, Global.netDocEngine.TransFile(k, 0, 1, new byte[1])));
        }

        // ---- order files ----

        [Fact]
        public void OrderFile_StoredInItsFolderThenOpenedFromTempfileThroughXdgOpen()
        {
            As(Admin);
            var order = new model.Project { name = "原稿订单" + Tag, code = "O" + Tag, customer = "0", createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), members = "" };
            order.id = Global.netProEngine.AddProject(order);
            Made(order);
            string name = "ordersrc" + Tag + ".txt", uploaded = NewFile(name, "订单原稿 " + Tag);

            // the order window's 订单原稿 upload keeps the file under files/project/<id>/原文
            var w = new frmUserManager { NowProject = order };
            w.Show();
            Assert.Empty(AddThrough(w, "btnSourceFileAdd_Click", uploaded));
            Assert.True(File.Exists(Path.Combine(WelteTia.Global.CurrentAppPath, "files", "project", order.id.ToString(), "原文", name)));
            var doc = (model.Document)Row(F<ListView>(w, "lvProSourceFileList"), name).Tag;
            w.Dispose();

            // a double-click opens it as Share.Act_OpenFile does; its Load's job runs on the form not shown, since
            // the transfer thread closes it. An xdg-open put first on PATH notes the file it is given.
            string bin = Path.Combine(Work, "bin"), seen = Path.Combine(Work, "xdg-open.arg");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" '" + seen + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            var open = new DocumentBusiness.frmOpenFile { FilePosition = doc.docPosition };
            open.SetGetFile(new model.TransFile { name = doc.docName });
            Assert.Empty(Catch(() =>
            {
                Call(open, "Act_SaveAs");
                var t = F<System.Threading.Thread>(open, "TransThread");
                for (int i = 0; i < 1000 && (t.IsAlive || !File.Exists(seen)); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            }));
            Environment.SetEnvironmentVariable("PATH", path);
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tempfile", name);
            Assert.Equal(File.ReadAllBytes(uploaded), File.ReadAllBytes(copy));
            Assert.Equal(copy, File.ReadAllText(seen));
        }

        // ---- task documents ----

        [Fact]
        public void Task_DocumentsAssignedToATaskAreCollectedByItsTranslatorAndSubmittedBack()
        {
            As(Admin);
            var project = new model.Project { name = "文档项目" + Tag, code = "D" + Tag, customer = "0", createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), members = "" };
            project.id = Global.netProEngine.AddProject(project);
            Assert.True(project.id > 0, "engine AddProject");
            var task = new model.ProState { projectId = project.id, userName = UserB.name, userId = UserB.id, workType = "翻译", createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), exIntA = -1 };
            Assert.True(Global.netProEngine.AddProState(task));
            task = Global.netProEngine.GetProStateByCondition(string.Format("ProjectId={0}", project.id)).Last();
            try
            {
                // the manager puts the source document into the translator's task folder
                string source = "原文" + Tag + ".txt";
                var assign = Loaded(new DocumentBusiness.frmTaskGetDoc { ProjectId = project.id, UserName = UserB.name, SubPath = task.id + "\\原文" });
                Assert.Empty(AddThrough(assign, "pmiAdd_Click", NewFile(source, "source text " + Tag)));
                assign.Dispose();

                // the translator opens the task's documents as frmViewTask's button sets them up and fetches them
                As(UserB);
                var get = Loaded(new DocumentBusiness.frmTaskGetDoc { ProjectId = project.id, UserName = UserB.name, SubPath = task.id + "\\原文" });
                var row = Row(F<ListView>(get, "lvList"), source);
                Assert.NotNull(row);
                string saveTo = Path.Combine(Work, "task-source.txt");
                Download((model.Document)row.Tag, saveTo);
                Assert.Equal("source text " + Tag, File.ReadAllText(saveTo));
                get.Dispose();

                // the translator submits the translation; the manager collects it from the task's 译文 folder
                string target = "译文" + Tag + ".txt";
                var submit = new DocumentBusiness.frmTaskAddDoc { ProjectId = project.id, UserName = UserB.name, SubPath = task.id + "\\译文", TaskId = task.id };
                submit.Show();
                Assert.Contains("提交成功！", AddThrough(submit, "btnAdd_Click", NewFile(target, "translation " + Tag)));
                submit.Dispose();

                As(Admin);
                var collect = Loaded(new DocumentBusiness.frmTaskGetDoc { ProjectId = project.id, UserName = UserB.name, SubPath = task.id + "\\译文" });
                Assert.NotNull(Row(F<ListView>(collect, "lvList"), target));
                Assert.Null(Row(F<ListView>(collect, "lvList"), source));
                collect.Dispose();
            }
            finally
            {
                As(Admin);
                Global.netDocEngine.DeleteDocumentByCondition(string.Format("projectid={0}", project.id));
                Global.netProEngine.DeleteProject(project);
            }
        }

        [Fact]
        public void ChangePassword_NeedsTheOldOneAndTwoEqualNewOnes()
        {
            var u = Global.netUserEngine.AddUser(new model.User { name = "docp" + Tag, trueName = "丙", password = "old1", sex = "", types = 2, remark = "" });
            Assert.True(u > 0, "engine AddUser");
            Func<string, string, string, List<string>> change = (oldPw, newPw, again) =>
            {
                var f = new frmChangeUserPassword { UserName = "docp" + Tag };
                f.Show();
                F<TextBox>(f, "edtOldPassword").Text = oldPw;
                F<TextBox>(f, "edtNewPassword").Text = newPw;
                F<TextBox>(f, "edtConfirmPassword").Text = again;
                var msgs = Catch(() => Click(f, "btnOk_Click"));
                f.Dispose();
                return msgs;
            };
            Assert.Equal(new[] { "两次输入密码不同，请检查！" }, change("old1", "new2", "new3"));
            Assert.Equal(new[] { "输入旧密码错误，修改失败！" }, change("bad", "new2", "new2"));
            Assert.Equal(new[] { "修改密码成功！" }, change("old1", "new2", "new2"));
            var stored = Global.netUserEngine.GetUserById(u);
            Assert.Equal("new2", Encrypt.DecryptString(stored.password, 123));
            Global.netUserEngine.DeleteUser(stored);
        }

        // ---- team messages ----

        /// <summary>Starts the message client as user u, as a fresh client in its own process would.</summary>
        static WelraNor.TeamMessage.frmTeamMessage StartIM(model.User u)
        {
            As(u);
            WelraNor.GlobalNetEngines.netEngine = null;
            WelraNor.GlobalNetEngines.netUserEngine = null;
            WelraNor.Global.msgLogEngine = null;
            WelraNor.Global.LastGetMessageDate = 0;
            var im = new WelraNor.TeamMessage.frmTeamMessage();
            im.StartIM();
            return im;
        }

        [Fact]
        public void TeamMessage_SentToAnotherUserIsReadWithItsHistory()
        {
            string text = "你好 " + Tag;
            var imB = StartIM(UserB);           // B comes online
            var imA = StartIM(Admin);           // A comes online and sees B online
            Assert.Contains(UserB.name, WelraNor.Global.OnlineUserNames.Split(','));

            var talk = imA.OpenTalkForm(UserB.name);
            F<RichTextBox>(talk, "boxSend").Text = text;
            Assert.Empty(Catch(() => Click(talk, "btnSend_Click")));
            Assert.Contains(text, F<RichTextBox>(talk, "boxMsgs").Text);
            talk.Close();
            imA.Close();

            imB = StartIM(UserB);               // B reads it
            imB.GetNewMessages();
            var fromA = imB.FindTalkFormByUserName(Admin.name);
            Assert.NotNull(fromA);
            Assert.Contains(text, F<RichTextBox>(fromA, "boxMsgs").Text);
            Assert.Contains(Admin.trueName + " (", F<RichTextBox>(fromA, "boxMsgs").Text);

            // its history: the letter under the talk window and the full history window
            fromA.MessageHistoryForm.LoadMessageLogs(UserB.name, Admin.name, false, 100);
            Assert.Contains(text, F<RichTextBox>(fromA.MessageHistoryForm, "boxMsgs").Text);
            var history = new WelraNor.TeamMessage.frmMessageHistory();
            history.SetXUserName(Admin.name);
            var items = F<ListView>(history, "lvLogs").Items.Cast<ListViewItem>().ToList();
            Assert.Single(items);
            Assert.Equal(text, items[0].SubItems[3].Text);
            Assert.Equal(Admin.trueName, items[0].SubItems[1].Text);

            // read once: polling again brings nothing new
            imB.GetNewMessages();
            Assert.Single(WelraNor.Global.msgLogEngine.GetMessageLogsByUser(UserB.name, Admin.name, true, 100));
            history.Dispose();
            fromA.Close();
            imB.Close();
            As(Admin);
        }

        /// <summary>A file send to user B in frmTransFile, as frmTalk0's menu opens it with the file given.</summary>
        static WelraNor.TeamMessage.frmTransFile SendForm(WelraNor.TeamMessage.frmTeamMessage im, string file)
        {
            var f = new WelraNor.TeamMessage.frmTransFile { ParrentForm = im };
            f.SetXUserName(UserB.name);
            f.SetXTransFileName(file);
            return f;
        }

        [Fact]
        public void TransFile_EnterWhileWaitingForTheRecipientRegistersNoSecondTransfer()
        {
            var im = StartIM(Admin);
            var f = SendForm(im, NewFile("enter.txt", "abc"));
            Assert.Empty(Run(f, null, "btnSend_Click"));
            string registered = f.XTransFileName;
            Assert.NotEqual("-1", registered);
            System.Threading.Thread.Sleep(20);  // a second registration would get a new key (ticks)
            Call(f, "frmTransFile_KeyDown", f, new KeyEventArgs(Keys.Enter));
            Assert.Equal(registered, f.XTransFileName);
            Catch(() => f.Close());
            im.Close();
        }

        [Fact]
        public void TransFile_SendsAFileAnotherProgramHasOpenForReading()
        {
            var im = StartIM(Admin);
            string file = NewFile("open.txt", "abc");
            var f = SendForm(im, file);
            Assert.Empty(Run(f, null, "btnSend_Click"));
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))   // a viewer has it open
                Assert.Equal(new[] { "文件“open.txt”传输完毕！" }, Catch(() => Call(f, "DoTrans")));
            im.Close();
        }

        [Fact]
        public void Online_ATQClientThatKeepsBumpingStaysOnlineForDispatch()
        {
            // the TQ login puts B online for Dispatch too; five minutes on, B's TQ client bumps and the sweep runs
            var tq = new LocalService.engine.NetEngine { UserId = UserB.id };
            Assert.Equal(1, tq.Login(1, UserB.name));
            var online = (System.Collections.Hashtable)typeof(business.OnlineBusiness)
                .GetField("OnlineList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            online[UserB.id.ToString()] = (long)Environment.TickCount - 400000;
            Assert.Equal(1, tq.Bump(1, UserB.name));
            business.OnlineBusiness.CheckOnlineUser();
            Assert.Contains(UserB.name, Global.netUserEngine.getAllOnlineUserNames().Split(','));
            tq.Logout(1, UserB.name);
            tq.Logout(0, UserB.name);
        }

        [Fact]
        public void MessageHistory_FiltersByPartnerDirectionTypeAndCount()
        {
            string dir = Path.Combine(Work, "msg");
            var log = new MsgLogEngine.MsgLogEngine(dir, "amsglog.dat");
            Func<string, string, int, string, model.MessageLog> m = (from, to, types, content) =>
                new model.MessageLog { fromUser = from, toUser = to, types = types, content = content, createDate = DateTime.Now.ToString(), exString = "" };
            log.AddMessageLog(m("a", "b", 1, "1 a->b"));
            log.AddMessageLog(m("b", "a", 1, "2 b->a"));
            log.AddMessageLog(m("a", "c", 1, "3 a->c"));
            log.AddMessageLog(m("B", "a", 0, "4 system from b"));
            log.AddMessageLog(m("a", "b,c", 1, "5 a->b,c"));
            log.AddMessageLog(m("c", "a", 2, "6 file c->a"));

            Func<model.MessageLog[], string[]> contents = l => l.Select(x => x.content).ToArray();
            // both directions with one partner, in order, case ignored; system messages only when asked
            Assert.Equal(new[] { "1 a->b", "2 b->a" }, contents(log.GetMessageLogsByUser("a", "b", false, 100)));
            Assert.Equal(new[] { "1 a->b", "2 b->a", "4 system from b" }, contents(log.GetMessageLogsByUser("A", " b ", true, 100)));
            // a group talk is its own partner list
            Assert.Equal(new[] { "5 a->b,c" }, contents(log.GetMessageLogsByUser("a", "b, c", false, 100)));
            // the user himself: everything he sent or received
            Assert.Equal(6, log.GetMessageLogsByUser("a", "a", true, 100).Length);
            // top keeps the latest ones
            Assert.Equal(new[] { "2 b->a", "4 system from b" }, contents(log.GetMessageLogsByUser("a", "b", true, 2)));
            // conditions are filter expressions over the log's fields
            Assert.Equal(new[] { "3 a->c", "6 file c->a" }, contents(log.GetMessageLogsByCondition("content like '%c%' and (toUser='c' or types=2)")));
            Assert.Equal(6, log.GetMessageLogsByCondition("1=1").Length);
            // a talk window loads the latest top messages of its own talk, system ones only for type 0
            WelraNor.Global.msgLogEngine = log;
            var talk = new WelraNor.TeamMessage.frmTalk();
            var talk0 = new WelraNor.TeamMessage.frmTalk0();
            talk.LoadMessageLogs("a", "b", 1, 2);
            talk0.LoadMessageLogs("a", "b", 1, 2);
            foreach (Form f in new Form[] { talk, talk0 })
            {
                string shown = F<RichTextBox>(f, "boxMsgs").Text;
                Assert.Contains("1 a->b", shown);
                Assert.Contains("2 b->a", shown);
                Assert.DoesNotContain("3 a->c", shown);
                Assert.DoesNotContain("4 system from b", shown);
                f.Dispose();
            }
            WelraNor.Global.msgLogEngine = null;

            // the log is kept in its file: another engine on it reads the same, ids go on
            var again = new MsgLogEngine.MsgLogEngine(dir, "amsglog.dat");
            Assert.Equal(contents(log.GetMessageLogsByCondition("")), contents(again.GetMessageLogsByCondition("")));
            Assert.Equal(7, again.AddMessageLog(m("b", "a", 1, "7")));
            Assert.Empty(new MsgLogEngine.MsgLogEngine(dir, "bmsglog.dat").GetMessageLogsByCondition("1=1"));
        }
    }
}
