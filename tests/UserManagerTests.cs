/*
 * Drives the user-manager window from UserManager.exe through the same toolbar and menu handlers a
 * user triggers, and collects the message boxes each press shows. Every dialog a press opens is
 * answered by an action registered with On before that press, and dialogs opened from inside a
 * dialog are registered inside the outer action. Results are checked both in the window's list and
 * in the stored user, group and company records. The rule tests log in as another administrator
 * and restore the admin login in finally blocks, because the login is shared by later tests. The
 * extern alias picks UserManager's TransServer.frmUserManager over the same-named TransServer type
 * used at the customer-window login.
 */
extern alias um;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;
using UserWindow = um::TransServer.frmUserManager;

namespace TransServer.Tests
{
    /// <summary>
    /// UserManager.exe's window (021's frmUserManager): each job through its own toolbar and menu handlers
    /// and the user forms they open, against the MariaDB of db/setup.sh, then its permission rules.
    /// </summary>
    public class UserManagerTests : AppTest
    {
        /// <summary>
        /// Time of day down to milliseconds, e.g. 14:05:09.123 gives "140509123", appended to every
        /// user, group, company and file name so that runs against the same database make fresh
        /// records.
        /// </summary>
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// DoEvents lets messages queued by showing the window be handled before a test reads LV.
        /// </summary>
        static UserWindow Open()
        {
            var w = new UserWindow();
            w.Show();
            Application.DoEvents();
            return w;
        }

        static ListView LV(Form w) { return F<ListView>(w, "LV"); }

        static void Select(Form w, string name)
        {
            // Clearing first leaves only the named row selected for the handler. First throws if
            // no row has that text.
            LV(w).SelectedItems.Clear();
            LV(w).Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
        }

        /// <summary>Presses the toolbar button as the toolbar does; returns the message boxes shown.</summary>
        static List<string> Press(Form w, string button)
        {
            // The event args carry the window's own button, so the shared toolbar handler takes
            // that button's branch.
            var e = new ToolBarButtonClickEventArgs(F<ToolBarButton>(w, button));
            return Catch(() => Call(w, "tBarMain_ButtonClick", F<ToolBar>(w, "tBarMain"), e));
        }

        static List<string> Menu(Form w, string handler) { return Catch(() => Click(w, handler)); }

        /// <summary>Handles the dialog type when it opens, outside the catcher's tick, so the boxes and dialogs it opens are answered too.</summary>
        static void On(string type, Action<Form> act) { OnDialog[type] = f => f.BeginInvoke(new Action(() => act(f))); }

        /// <summary>新建用户 in the window, frmAddUser filled as a user fills it, with the type chosen in its combo.</summary>
        static List<string> Add(Form w, string name, string type)
        {
            // Registered before Press opens frmAddUser; both password boxes get the same value,
            // and the chosen type text must be an item of cbxTypes.
            On("frmAddUser", f =>
            {
                Text(f, "edtUserName", name);
                Text(f, "edtPassword", "pw");
                Text(f, "edtConfirmPassword", "pw");
                Text(f, "edtTrueName", "T " + name);
                F<ComboBox>(f, "cbxTypes").SelectedItem = type;
                Click(f, "btnOk_Click");
                // If OK leaves the form open, as when the message box about an empty name is
                // shown, closing it lets the press return.
                if (f.Visible) f.Close();
            });
            return Press(w, "btnAdd");
        }

        static string Row(Form w, string name, int col)
        {
            // Columns as the tests read them: 3 is the type text, 4 the remark and 5 the state
            // text.
            return LV(w).Items.Cast<ListViewItem>().First(i => i.Text == name).SubItems[col].Text;
        }

        // ---- jobs ----

        [Fact]
        public void AddCustomerManagerAndTranslator_TheCustomerManagerLogsInToTheCustomerWindow()
        {
            string cm = "cm" + Tag, tr = "tr" + Tag;
            var w = Open();
            Assert.Contains("admin", LV(w).Items.Cast<ListViewItem>().Select(i => i.Text));
            // The empty name gives only the message and adds no row, so the later Add calls are
            // unaffected.
            Assert.Contains("用户名不能为空，请输入！", Add(w, "", "客户经理"));
            Assert.Contains("增加成功！下一步可管理译员更多信息", Add(w, cm, "客户经理"));
            Add(w, tr, "译员");
            Assert.Equal("客户经理", Row(w, cm, 3));
            // The stored type for 客户经理 is 3 and for 译员 is 0, matching the combo texts chosen in
            // Add.
            Assert.Equal(3, UserNamed(cm).types);
            Assert.Equal(0, UserNamed(tr).types);
            w.Dispose();

            // the new 客户经理 logs in to TransServer.exe (FrmLoginMW lets types 3-5 in) and its customer window loads
            Global.Init();
            var login = new FrmLoginMW();
            Text(login, "edtUserName", cm);
            Text(login, "edtPassword", "pw");
            try
            {
                // No box may appear for a successful login; the handler is called with a null
                // sender.
                Assert.Empty(Catch(() => Call(login, "btnOk_Click", null, EventArgs.Empty)));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(cm, Global.User.name);
                // Unqualified, this resolves to TransServer.frmUserManager of the default alias,
                // not the UserManager window opened by Open.
                var main = new frmUserManager();
                Call(main, "frmUserManager_Load", main, EventArgs.Empty);
                // After the load handler runs, the logged-in user is still the new customer
                // manager.
                Assert.Equal(cm, Global.User.name);
                main.Dispose();
            }
            finally { login.Dispose(); LogInAs("admin"); }
        }

        [Fact]
        public void ModifyViewAndDelete()
        {
            string name = "mv" + Tag;
            var w = Open();
            Add(w, name, "译员");
            Select(w, name);
            // Only phone and remark are changed; the stored phone and the list's remark column
            // both show the edit.
            On("frmModifyUser", f => { Text(f, "edtPhone", "555-0111"); Text(f, "edtRemark", "modified"); Click(f, "btnOk_Click"); });
            Assert.Empty(Press(w, "btnModify"));
            Assert.Equal("555-0111", UserNamed(name).phone);
            Assert.Equal("modified", Row(w, name, 4));

            Select(w, name);
            // Stays null if frmViewUser never opens, so the assertion also proves the view dialog
            // was shown.
            string shown = null;
            On("frmViewUser", f => { shown = F<TextBox>(f, "edtPhone").Text; f.Close(); });
            Press(w, "btnView");
            Assert.Equal("555-0111", shown);

            Select(w, name);
            // After the confirmation box, the user is gone from both the store and the list.
            Assert.Contains("删除操作将把用户从系统中彻底删除，是不可恢复的！\r\n确实要删除所选择用户吗？", Press(w, "btnDelete"));
            Assert.Null(UserNamed(name));
            Assert.DoesNotContain(name, LV(w).Items.Cast<ListViewItem>().Select(i => i.Text));
            w.Dispose();
        }

        [Fact]
        public void RightsDisableAndEnable()
        {
            string name = "rd" + Tag;
            var w = Open();
            Add(w, name, "译员");
            model.User u = UserNamed(name);
            Select(w, name);
            On("frmRight", f =>
            {
                // Act_Load is invoked before the check boxes in gbxRight are searched; the box
                // whose Tag is the right code "1001" is ticked.
                Call(f, "Act_Load");
                F<GroupBox>(f, "gbxRight").Controls.OfType<CheckBox>().First(c => (string)c.Tag == "1001").Checked = true;
                Click(f, "btnOk_Click");
            });
            Assert.Empty(Press(w, "btnRight"));
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "1001"));

            Select(w, name);
            Assert.Contains("确实要将所选择用户停用吗？", Menu(w, "miDesable_Click"));
            // A disabled user is stored with state -1000, shown as 已停用, and CheckUser then returns
            // a negative value; enabling stores 0 and CheckUser turns positive.
            Assert.Equal(-1000, UserNamed(name).state);
            Assert.Equal("已停用", Row(w, name, 5));
            string check = "";
            Assert.True(Global.netEngine.CheckUser(name, "pw", ref check) < 0);

            Select(w, name);
            Assert.Empty(Menu(w, "miEnable_Click"));
            Assert.Equal(0, UserNamed(name).state);
            Assert.True(Global.netEngine.CheckUser(name, "pw", ref check) > 0);
            w.Dispose();
        }

        [Fact]
        public void UserGroupWithMembersAndACompany()
        {
            string a = "ga" + Tag, group = "Group " + Tag, company = "Co" + Tag;
            var w = Open();
            Add(w, a, "译员");
            On("frmAddUserGroup", f =>
            {
                Text(f, "edtName", group);
                // Registered inside the group dialog's action, before btnAdd_Click opens the
                // selector; only the row for a is left checked.
                On("frmSelectUser", sel =>
                {
                    foreach (ListViewItem item in F<ListView>(sel, "lvUser").Items) item.Checked = item.Text == a;
                    Click(sel, "btnOK_Click");
                });
                Click(f, "btnAdd_Click");
                Click(f, "btnOk_Click");
            });
            Press(w, "tobtnNewGroup");
            // The group name contains a space and is quoted in the condition; exactly one group
            // may match, and its members text is only a.
            var groups = Global.netUserEngine.GetUserGroupByCondition(string.Format("name='{0}'", group));
            Assert.Equal(a, Assert.Single(groups).members);

            On("frmCompanyManager", f =>
            {
                // Registered before btnNew_Click opens frmAddCompany; the new short name must then
                // appear in the company manager's list.
                On("frmAddCompany", c => { Text(c, "edtShortName", company); Text(c, "edtName", company + " Ltd"); Click(c, "btnOk_Click"); });
                Click(f, "btnNew_Click");
                Assert.Contains(F<ListView>(f, "LV").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == company);
                f.Close();
            });
            // The success box of the nested company add is among the boxes collected by the outer
            // press.
            Assert.Contains("增加成功。", Press(w, "btnCompany"));
            Assert.Single(Global.netEngine.GetCompanyByCondition(string.Format("shortName='{0}'", company)));
            w.Dispose();
        }

        [Fact]
        public void ResumeUploadedIntoTheUsersFolder()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cv" + Tag + ".txt");
            System.IO.File.WriteAllText(file, "cv " + Tag);
            var w = Open();
            Select(w, "admin");
            // SaveAs is set to the temp file before miAddFile_Click runs. The file is then held
            // open with FileShare.Read, so only a read of it can succeed.
            SaveAs = file;
            // another program holds the file open for reading: the upload only reads it
            using (new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                Assert.Empty(Menu(w, "miAddFile_Click"));
            w.Dispose();
            Assert.Equal("cv " + Tag, System.IO.File.ReadAllText(System.IO.Path.Combine(WelteTia.Global.CurrentAppPath, "files", "user", UserNamed("admin").id.ToString(), "简历", "cv" + Tag + ".txt")));
        }

        [Fact]
        public void ResumeSetBeforeTheFormShowsIsUploaded()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cvset" + Tag + ".txt");
            System.IO.File.WriteAllText(file, "cv " + Tag);
            var admin = UserNamed("admin");
            // FilePosition is relative, using backslashes, and matches the folder checked below;
            // ProjectId is -1.
            var f = new frmAddFileSingle { ProjectId = -1, UserName = admin.name, XUserName = admin.name, FilePosition = "files\\user\\" + admin.id + "\\简历" };
            // The file is set before ShowDialog, and the form must upload it without any box
            // shown.
            f.SetXTransFileName(file);
            Assert.Empty(Catch(() => f.ShowDialog()));
            f.Dispose();
            Assert.Equal("cv " + Tag, System.IO.File.ReadAllText(System.IO.Path.Combine(WelteTia.Global.CurrentAppPath, "files", "user", admin.id.ToString(), "简历", "cvset" + Tag + ".txt")));
        }

        // ---- rules ----

        /// <summary>Users for the rules: admin adds two administrators and a translator; the first administrator adds one of its own.</summary>
        static model.User[] RuleUsers(string p)
        {
            // Runs as whoever is logged in, admin in these tests, so a1, a2 and t are managed by
            // admin. The login then stays on a1, which adds own; callers restore admin.
            var w = Open();
            Add(w, p + "a1", "管理员");
            Add(w, p + "a2", "管理员");
            Add(w, p + "t", "译员");
            w.Dispose();
            LogInAs(p + "a1");
            w = Open();
            Add(w, p + "own", "译员");
            w.Dispose();
            return new[] { UserNamed(p + "a1"), UserNamed(p + "a2"), UserNamed(p + "t"), UserNamed(p + "own") };
        }

        [Fact]
        public void Rules_OnlyAdminSetsAdminsAndOtherAdministratorsRightsAndState()
        {
            string p = "ra" + Tag;
            // u holds, in order: a1, a2, t and own.
            var u = RuleUsers(p);
            try
            {
                // Each refused action shows exactly one box and changes nothing.
                var w = Open();                       // as the first administrator
                Select(w, "admin");
                Assert.Equal(new[] { "没有权限设置Admin用户权限！" }, Press(w, "btnRight"));
                Assert.Equal(new[] { "不能停用Admin用户！" }, Menu(w, "miDesable_Click"));
                Select(w, u[1].name);
                Assert.Equal(new[] { "没有权限设置其它管理员权限！" }, Menu(w, "miRight2_Click"));
                Assert.Equal(new[] { "没有权限停用其它管理员！" }, Menu(w, "miDesable_Click"));
                Assert.Equal(new[] { "没有权限启用其它管理员！" }, Menu(w, "miEnable_Click"));
                Select(w, u[0].name);
                Assert.Equal(new[] { "不能设置自己权限！" }, Press(w, "btnRight"));
                Assert.Equal(new[] { "不能停用自己！" }, Menu(w, "miDesable_Click"));
                // The refused disable attempts left a2 enabled.
                Assert.Equal(0, UserNamed(u[1].name).state);
                w.Dispose();

                LogInAs("admin");                     // admin sets its own rights and another administrator's
                w = Open();
                int opened = 0;
                On("frmRight", f => { opened++; f.Close(); });
                Select(w, "admin");
                Assert.Empty(Press(w, "btnRight"));
                On("frmRight", f => { opened++; f.Close(); });
                Select(w, u[1].name);
                Assert.Empty(Press(w, "btnRight"));
                // Two openings show that admin may open the rights form both for itself and for
                // another administrator.
                Assert.Equal(2, opened);
                w.Dispose();
            }
            finally { LogInAs("admin"); }
        }

        [Fact]
        public void Rules_AUserAddedBySomeoneElseIsRefusedUnlessPublic()
        {
            string p = "rb" + Tag;
            var u = RuleUsers(p);
            // {0} takes the action word 停用, 启用 or 查看; the rights refusal uses its own wording.
            string manager = "没有权限{0}该用户！该用户的管理者是：管理员[admin]。";
            // Saved here and put back in finally, since the test overwrites the shared setting.
            string publicUsers = Global.PublicManageUsers;
            try
            {
                var w = Open();                       // as the first administrator
                Select(w, u[2].name);
                Assert.Equal(new[] { "没有权限设置该用户权限！该用户的管理者是：管理员[admin]。" }, Press(w, "btnRight"));
                Assert.Equal(new[] { string.Format(manager, "停用") }, Menu(w, "miDesable_Click"));
                Assert.Equal(new[] { string.Format(manager, "启用") }, Menu(w, "miEnable_Click"));
                Assert.Equal(new[] { string.Format(manager, "查看") }, Press(w, "btnWorkStatic"));
                Assert.Equal(0, UserNamed(u[2].name).state);

                // Counts the statistics form opened for a1 itself, then the rights form opened for
                // t once it is public; 2 in all.
                int opened = 0;
                On("frmMarkStatic", f => { opened++; f.Close(); });
                Select(w, u[0].name);                 // its own statistics
                Assert.Empty(Press(w, "btnMarkStatic"));
                Select(w, u[3].name);                 // a user it added
                // Own, added by a1, may be disabled by a1.
                Assert.Contains("确实要将所选择用户停用吗？", Menu(w, "miDesable_Click"));
                Assert.Equal(-1000, UserNamed(u[3].name).state);

                // A comma-separated list that contains t's name; with it, a1 may open t's rights
                // form.
                Global.PublicManageUsers = "x," + u[2].name;   // a public user
                On("frmRight", f => { opened++; f.Close(); });
                Select(w, u[2].name);
                Assert.Empty(Press(w, "btnRight"));
                Assert.Equal(2, opened);
                w.Dispose();
            }
            finally { Global.PublicManageUsers = publicUsers; LogInAs("admin"); }
        }
    }
}
