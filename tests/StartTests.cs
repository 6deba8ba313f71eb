/*
 * Runs the program's start path and its login form against the live database. StartApp repeats the
 * start calls. Login fills the login form's fields by reflection and calls its OK handler under
 * TestEnv.Catch, which answers each message box and returns the box texts. The first test makes a
 * marked customer and order through the engines, logs in as admin and finds both in
 * frmUserManager's lists, deleting them in finally. The theory checks that bad input gives exactly
 * one message and leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    // The start path as frmMain runs it (local edition): InitApp with the shipped cfgdb.dll,
    // the login form's own OK handler, then frmUserManager's load against MariaDB.
    public class StartTests : AppTest
    {
        static void StartApp()
        {
            Global.Init();                                   // frmMain's constructor
            WelteTia.Global.InitApp(Global.dbconfigFile);    // frmMain_Load, Global.isAppLocalVer
        }

        // Presses OK on the login form frmMain opens; returns the texts of the message boxes it showed (answered at once).
        static List<string> Login(FrmLoginMW frm, string user, string password)
        {
            Text(frm, "edtUserName", user);
            Text(frm, "edtPassword", password);
            // Catch answers each message box with TestEnv.Answer (OK, as AppTest sets it), so the
            // handler never blocks; an empty result means the login showed no box.
            return Catch(() => Call(frm, "btnOk_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void ShippedAdminLogsInAndTheCustomerAndOrderWindowListsTheDatabase()
        {
            StartApp();
            // Guid format "N" is 32 hex digits without dashes; eight of them give a mark such as
            // "StartTests 3f09a1c2" that finds this run's rows among those earlier runs left
            // behind.
            string mark = "StartTests " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var customer = new model.Customer { name = mark, password = "", createDate = now };
            customer.id = Global.netCustomerEngine.AddCustomer(customer);
            var order = new model.Project { name = mark, code = mark, customer = customer.id.ToString(), createDate = now, members = "" };
            order.id = Global.netProEngine.AddProject(order);
            try
            {
                var login = new FrmLoginMW();
                Assert.Empty(Login(login, "admin", "admin123"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("admin", Global.User.name);

                var main = new frmUserManager();
                Call(main, "frmUserManager_Load", main, EventArgs.Empty);
                Assert.Contains(F<ListView>(main, "LV").Items.Cast<ListViewItem>(), i => i.Text == mark || i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == mark));

                var tvNav = F<TreeView>(main, "tvNav");
                tvNav.SelectedNode = tvNav.Nodes[1];            // 订单管理
                // The handler is called by hand with the second top node because the form is never
                // shown; the next check's cast throws if any item's Tag is not a model.Project.
                Call(main, "tvNav_AfterSelect", tvNav, new TreeViewEventArgs(tvNav.Nodes[1]));
                Assert.Contains(F<ListView>(main, "lvProjectList").Items.Cast<ListViewItem>(), i => ((model.Project)i.Tag).id == order.id);
                main.Dispose();
            }
            finally
            {
                // Runs even when an assertion fails; these rows were never passed to Made, so
                // AppTest.Dispose does not delete them.
                Global.netProEngine.DeleteProject(order);
                Global.netCustomerEngine.DeleteCustomer(customer);
            }
        }

        [Theory]
        [InlineData("admin", "wrong", "用户名或密码错误！")]
        [InlineData("nobody", "admin123", "用户名或密码错误！")]
        [InlineData("", "admin123", "用户名不能为空，请输入！")]
        public void LoginRefusesAndStaysOpen(string user, string password, string message)
        {
            StartApp();
            var login = new FrmLoginMW();
            Assert.Equal(new[] { message }, Login(login, user, password));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.False(login.IsDisposed);
        }
    }
}
