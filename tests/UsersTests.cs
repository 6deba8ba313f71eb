/*
 * Drives the user, rights, company and user-group forms as a person would, then checks the stored
 * result. Each form goes through Run: it is shown so its Load runs, its fields are set by
 * reflection, a handler is pressed under Catch, and it is disposed. The test then reads the
 * database back through netUserEngine or netEngine. Names get the shared Tag so they are new on
 * each run. Tests that change the session (user or company) restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    /// <summary>
    /// Users, rights, companies and user groups: each job through its form's own code and the
    /// LocalService UserEngine/NetEngine against the MariaDB of db/setup.sh, then the rules.
    /// </summary>
    public class UsersTests : AppTest
    {
        /// <summary>
        /// This is read once, when the class is first used, so every test in a run shares it and a
        /// one-letter prefix keeps the names apart. At 14:03:07.125 it is "140307125", which gives
        /// user "u140307125". Users are never deleted afterwards, because Dispose removes only
        /// orders, so this time stamp is what keeps names unused from one run to the next.
        /// </summary>
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");

        /// <summary>Shows f (its Load runs), lets fill set it up, presses handler and closes it; message boxes are
        /// answered OK and their texts returned; dialogs named in OnDialog are handled as they open.</summary>
        static List<string> Run(Form f, Action<Form> fill, string handler = "btnOk_Click")
        {
            // A null handler shows the form and runs fill but presses nothing, which suits the
            // view and list forms.
            var msgs = TestEnv.Run(f, fill, handler);
            // OK may already have closed and disposed the form; otherwise it is disposed here so
            // its finalizer does not run during a later test.
            if (!f.IsDisposed) f.Dispose();
            return msgs;
        }

        /// <summary>frmAddUser as a user fills it: name, password twice, true name, OK; then the user
        /// cache is reloaded, as frmProjectManager's Act_AddUser does after OK.</summary>
        static List<string> AddUser(string name, string password, string trueName, string confirm = null)
        {
            // A null confirm repeats the password; only the rules test passes a different one.
            var msgs = Run(new frmAddUser(), f =>
            {
                Text(f, "edtUserName", name);
                Text(f, "edtPassword", password);
                Text(f, "edtConfirmPassword", confirm ?? password);
                Text(f, "edtTrueName", trueName);
            });
            // Reloaded after every add, including refused ones, so any later form that reads
            // Global.Users sees the new user.
            Global.Users = Global.netUserEngine.GetAllUserFromCatch();
            return msgs;
        }

        static bool CanLogIn(string name, string password)
        {
            string check = "";
            // CheckUser's text result is ignored; a positive return counts as a login the engine
            // accepts.
            return Global.netEngine.CheckUser(name, password, ref check) > 0;
        }

        // ---- users ----

        [Fact]
        public void User_AddModifyViewAndChangePassword()
        {
            string name = "u" + Tag;
            Assert.Contains("增加成功！下一步可管理译员更多信息", AddUser(name, "pw1", "Tom Lee"));
            model.User u = UserNamed(name);
            Assert.NotNull(u);
            Assert.Equal("Tom Lee", u.trueName);
            // addUser records the id of the session's user, admin as AppTest sets it.
            Assert.Equal(Global.UserId, u.addUser);
            Assert.NotEqual("pw1", u.password);              // stored encrypted
            Assert.True(CanLogIn(name, "pw1"));

            // modify: true name, phone and a new password (the dialog shows the old one decrypted)
            model.User modified = null;
            var mod = new frmModifyUser { UserId = u.id };
            // The event's user is captured so that a null afterwards shows the save never raised
            // it.
            mod.ModifyFinished += (s, e) => modified = e.user;
            Run(mod, f =>
            {
                // The dialog shows the stored password decrypted, so it must read back as the
                // "pw1" the add used.
                Assert.Equal("pw1", F<TextBox>(f, "edtPassword").Text);
                Text(f, "edtTrueName", "Tom Lee Jr");
                Text(f, "edtPhone", "555-0101");
                Text(f, "edtPassword", "pw2");
                Text(f, "edtConfirmPassword", "pw2");
            });
            Assert.NotNull(modified);
            model.User u2 = Global.netUserEngine.GetUserById(u.id);
            Assert.Equal("Tom Lee Jr", u2.trueName);
            Assert.Equal("555-0101", u2.phone);
            Assert.True(CanLogIn(name, "pw2"));
            // Both checks are needed: the new password works and the old one no longer does.
            Assert.False(CanLogIn(name, "pw1"));

            // view
            Run(new frmViewUser { UserId = u.id }, f =>
            {
                // The handler is null, so the view form only loads and its fields are read;
                // nothing is saved.
                Assert.Equal(name, F<TextBox>(f, "edtUserName").Text);
                Assert.Equal("Tom Lee Jr", F<TextBox>(f, "edtTrueName").Text);
                Assert.Equal("555-0101", F<TextBox>(f, "edtPhone").Text);
            }, null);
        }

        [Fact]
        public void User_ModifyKeepsATypeItsListDoesNotOffer()
        {
            string name = "k" + Tag;
            AddUser(name, "pw1", "Kay");
            model.User u = UserNamed(name);
            u.types = 50;                                   // a type frmModifyUser's list does not offer
            u.password = Encrypt.DecryptString(u.password, 123);
            Assert.True(Global.netUserEngine.ModifyUser(u));

            // Only the phone is edited; the check below shows that saving writes the phone and
            // still keeps types 50.
            Run(new frmModifyUser { UserId = u.id }, f => Text(f, "edtPhone", "555-0102"));
            model.User u2 = Global.netUserEngine.GetUserById(u.id);
            Assert.Equal("555-0102", u2.phone);
            Assert.Equal(50, u2.types);
        }

        [Fact]
        public void UserEx_BeginDateIsShownAgainAndKept()
        {
            string name = "x" + Tag;
            AddUser(name, "pw1", "Xu");
            model.User u = UserNamed(name);
            // The date has no time part, so the Equal after reopening compares exactly what the
            // picker stored.
            var begin = new DateTime(2015, 3, 2);
            Run(new frmAddUserEX { UserId = u.id, UserName = name, IsModify = true },
                f => F<DateTimePicker>(f, "edtBeginTime").Value = begin);
            // The second form opens the same user with no handler, to see whether the first form's
            // save is loaded back.
            Run(new frmAddUserEX { UserId = u.id, UserName = name, IsModify = true },
                f => Assert.Equal(begin, F<DateTimePicker>(f, "edtBeginTime").Value), null);
        }

        [Fact]
        public void Rights_SavedByFrmRightAndShownAgain()
        {
            string name = "r" + Tag;
            AddUser(name, "pw", "Right User");
            model.User u = UserNamed(name);
            // This finds the check box inside gbxRight whose Tag is the right's code; First throws
            // if no box carries that code.
            Func<Form, string, CheckBox> box = (f, code) =>
                F<GroupBox>(f, "gbxRight").Controls.OfType<CheckBox>().First(c => (string)c.Tag == code);

            Run(new frmRight { UserId = u.id, UserName = u.name, UserTrueName = u.trueName }, f =>
            {
                // The boxes are filled by Act_Load, which the form runs from its load timer, so
                // fill calls it first to have them in place before they are ticked.
                Call(f, "Act_Load");
                box(f, "1001").Checked = true;   // save words to the local dictionary
                box(f, "2001").Checked = true;   // write to the net dictionary
                F<CheckBox>(f, "chbxCanSetNetDatabaseBySelf").Checked = true;
            });
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "1001"));
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "2001"));
            Assert.False(Global.netUserEngine.IsUserHasRight(u.id, "3001"));
            // The setting's key is the user id plus a suffix (user 42 gives
            // "42_IsCanSetNetDatabaseBySelf"); the value is trimmed before the compare.
            Assert.Equal("1", Global.netEngine.GetSettingValue(u.id + "_IsCanSetNetDatabaseBySelf").Trim());

            // shown again, then one right taken away
            Run(new frmRight { UserId = u.id, UserName = u.name, UserTrueName = u.trueName }, f =>
            {
                Call(f, "Act_Load");
                Assert.True(box(f, "2001").Checked);
                Assert.False(box(f, "3001").Checked);
                box(f, "2001").Checked = false;
            });
            // Unticking 2001 and pressing OK removes only that right; 1001, untouched, stays.
            Assert.False(Global.netUserEngine.IsUserHasRight(u.id, "2001"));
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "1001"));
        }

        [Fact]
        public void Rights_OkPressedBeforeFrmRightHasLoadedKeepsTheRights()
        {
            string name = "q" + Tag;
            AddUser(name, "pw", "Right User");
            model.User u = UserNamed(name);
            Run(new frmRight { UserId = u.id, UserName = u.name, UserTrueName = u.trueName }, f =>
            {
                Call(f, "Act_Load");
                F<GroupBox>(f, "gbxRight").Controls.OfType<CheckBox>().First(c => (string)c.Tag == "1001").Checked = true;
            });
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "1001"));

            // OK pressed while the boxes are still being loaded (before the load timer's Act_Load has run)
            var early = new frmRight { UserId = u.id, UserName = u.name, UserTrueName = u.trueName };
            // The form is shown and OK is pressed at once, with no DoEvents between, so the load
            // timer has not ticked and the boxes are still empty; right 1001 must survive this.
            Catch(() => { early.Show(); F<Button>(early, "btnOk").PerformClick(); });
            if (!early.IsDisposed) early.Dispose();
            Assert.True(Global.netUserEngine.IsUserHasRight(u.id, "1001"));
        }

        // ---- companies ----

        [Fact]
        public void Company_AddModifyViewAndOwnCompanyInfo()
        {
            string shortName = "Acme" + Tag;
            Assert.Contains("增加成功。", Run(new frmAddCompany(), f =>
            {
                Text(f, "edtShortName", shortName);
                Text(f, "edtName", shortName + " Translation Ltd");
                Text(f, "edtPhone", "555-0199");
            }));
            // Single proves that the add made exactly one company with this short name.
            var found = Global.netEngine.GetCompanyByCondition(string.Format("shortName='{0}'", shortName));
            Assert.Single(found);
            int id = found[0].id;

            Assert.Contains("设置成功。", Run(new frmModifyCompany { CompanyId = id }, f =>
            {
                // The modify form must load the phone that the add saved.
                Assert.Equal("555-0199", F<TextBox>(f, "edtPhone").Text);
                Text(f, "edtPhone", "555-0200");
            }));
            Assert.Equal("555-0200", Global.netEngine.GetCompanyById(id).phone);

            Run(new frmViewCompany { CompanyId = id }, f => Assert.Equal(shortName + " Translation Ltd", F<TextBox>(f, "edtName").Text), null);

            // the company manager lists it
            Run(new frmCompanyManager(), f =>
            {
                var lv = F<ListView>(f, "LV");
                // The list is filled by calling the method directly with the form's LV; the test
                // expects the short name in the second column.
                Call(f, "AddCompanysToListView", lv);
                Assert.Contains(lv.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == shortName);
            }, null);

            // own company information (frmCompany): one record with code 10001, replaced on each save
            Run(new frmCompany(), f => Text(f, "edtName", "Own " + Tag));
            var own = Global.netEngine.GetCompanyByCondition("code='10001'");
            // Single shows that saving own company information replaced the code-10001 record
            // rather than adding a second one.
            Assert.Single(own);
            Assert.Equal("Own " + Tag, own[0].name);
        }

        // ---- user groups ----

        [Fact]
        public void UserGroup_AddWithMembersChosenInFrmSelectUser()
        {
            string a = "ga" + Tag, b = "gb" + Tag;
            AddUser(a, "pw", "Member A");
            AddUser(b, "pw", "Member B");
            string group = "Team " + Tag;
            // The handler is registered before Run. Catch's timer hands it the modal
            // frmSelectUser, ticks exactly a and b, and presses OK; Catch clears OnDialog
            // afterwards.
            OnDialog["frmSelectUser"] = sel =>
            {
                foreach (ListViewItem item in F<ListView>(sel, "lvUser").Items)
                    item.Checked = item.Text == a || item.Text == b;
                Click(sel, "btnOK_Click");
            };
            var add = new frmAddUserGroup();
            Assert.Empty(Run(add, f =>
            {
                Text(f, "edtName", group);
                // btnAdd_Click opens frmSelectUser modally; when it returns, the group form's list
                // must hold the two chosen users.
                Click(f, "btnAdd_Click");
                Assert.Equal(2, F<ListView>(f, "lvUser").Items.Count);
            }));
            var groups = Global.netUserEngine.GetUserGroupByCondition(string.Format("name='{0}'", group));
            Assert.Single(groups);
            // members is a comma-separated list of names in no set order; sorting gives a before
            // b, since "ga" sorts before "gb".
            Assert.Equal(new[] { a, b }, groups[0].members.Split(',').OrderBy(s => s).ToArray());
            Assert.Equal(Global.UserId, groups[0].createUser);
        }

        // ---- rules ----

        [Fact]
        public void Rules_EmptyAndDuplicateNamesAndMismatchedPasswordsAreRefused()
        {
            // The condition "1=1" counts every user; after the three refused adds the count must
            // not have changed.
            int before = Global.netUserEngine.GetUserCountByCondition("1=1");
            Assert.Contains("用户名不能为空，请输入！", AddUser("", "pw", "Nobody"));
            // A name of spaces only is refused like an empty one.
            Assert.Contains("用户名不能为空，请输入！", AddUser("   ", "pw", "Nobody"));
            // The confirm box gets "px" and the password box "pw", so the two differ.
            Assert.Contains("两次输入密码不同，请检查！", AddUser("m" + Tag, "pw", "Nobody", "px"));
            Assert.Equal(before, Global.netUserEngine.GetUserCountByCondition("1=1"));

            string name = "d" + Tag;
            AddUser(name, "pw", "First");
            Assert.Contains("用户名称重复！请输入其它用户名。", AddUser(name, "pw", "Second"));
            // the engine refuses a duplicate name too, and a rename onto an existing name
            Assert.True(Global.netUserEngine.AddUser(new model.User { name = name, password = "pw", trueName = "Third" }) < 0);
            // The admin record is renamed only in memory. ModifyUser must refuse it, so admin
            // keeps its name and later LogInAs("admin") calls still find it.
            model.User other = UserNamed("admin");
            other.name = name;
            Assert.False(Global.netUserEngine.ModifyUser(other));
            Assert.Single(Global.netUserEngine.GetUserByCondition(string.Format("name='{0}'", name)));

            // No fill runs, so OK is pressed with the group name empty.
            Assert.Contains("组名称必须填写！", Run(new frmAddUserGroup(), null));
        }

        [Fact]
        public void Rules_OnlyAdminMayAddCompaniesAndSetCompanyInfo()
        {
            string name = "c" + Tag;
            AddUser(name, "pw", "Not Admin");
            // The session becomes the new non-admin user; finally restores admin even when an
            // assertion fails.
            LogInAs(name);
            try
            {
                Assert.Contains("信息只能由Admin用户填写！", Run(new frmAddCompany(), f => { Text(f, "edtShortName", "X" + Tag); Text(f, "edtName", "X"); }));
                // The refused add must leave no company with that short name.
                Assert.Empty(Global.netEngine.GetCompanyByCondition(string.Format("shortName='X{0}'", Tag)));
                Assert.Contains("本单位信息只能由Admin用户填写！", Run(new frmCompany(), f => Text(f, "edtName", "X")));
                // In the company manager, the New button's handler is pressed instead of OK.
                Assert.Contains("没有权限！", Run(new frmCompanyManager(), null, "btnNew_Click"));
            }
            finally { LogInAs("admin"); }
        }

        [Fact]
        public void Rules_SelectUserListsOnlyTheLoggedInCompanysUsers()
        {
            // The company filter is checked with multi-company mode on; the test stops here if it
            // is off.
            Assert.True(Global.IsCanMultiCompany);
            string home = "h" + Tag, away = "w" + Tag;
            AddUser(home, "pw", "Home");                  // stamped with Global.CompanyId
            AddUser(away, "pw", "Away");
            model.User u = UserNamed(away);
            // This moves the user to another company id, CompanyId + 7. The same id is used below
            // to switch the session's company.
            u.companyId = Global.CompanyId + 7;
            u.password = Encrypt.DecryptString(u.password, 123);
            Assert.True(Global.netUserEngine.ModifyUser(u));
            Assert.Equal(Global.CompanyId, UserNamed(home).companyId);

            // The select form is opened without pressing anything, and the first-column names it
            // lists are copied.
            Func<List<string>> listed = () =>
            {
                var names = new List<string>();
                Run(new frmSelectUser(), f => names.AddRange(F<ListView>(f, "lvUser").Items.Cast<ListViewItem>().Select(i => i.Text)), null);
                return names;
            };
            var seen = listed();
            Assert.Contains(home, seen);
            Assert.DoesNotContain(away, seen);

            int own = Global.CompanyId;
            // With the session in the other company, the two users must swap places in the list;
            // finally puts the company back.
            Global.CompanyId = own + 7;
            try
            {
                seen = listed();
                Assert.Contains(away, seen);
                Assert.DoesNotContain(home, seen);
            }
            finally { Global.CompanyId = own; }
        }
    }
}
