/*
 * Tests the customer and order screens end to end: each test builds a form, lets TestEnv show it,
 * fills its controls, presses its handlers, answers the dialogs it opens through OnDialog, and
 * then reads the stored rows back through the Global engines. Helpers at class level create the
 * shared fixtures: a customer saved straight through the engine, a written or an interpreting
 * order entered through its form, and the fee dialog filled as a user would. Every name a test
 * saves carries Tag, so rows left by earlier runs do not clash with new ones. Global.Customers is
 * loaded once, before the first test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    /// <summary>
    /// Customers and orders (frmUserManager's jobs): each job through its form's own code and the
    /// LocalService engines against the MariaDB of db/setup.sh, then the rules they rest on.
    /// </summary>
    public class OrdersTests : AppTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag keeps the customer list
        /// from being reloaded by every constructor.
        /// </summary>
        static bool inited;
        /// <summary>
        /// Time of day down to milliseconds, added to every saved name so that the duplicate-name
        /// checks only see rows made by this run.
        /// </summary>
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");

        public OrdersTests()
        {
            // The Global.Customers load is a one-time step for the process.
            if (inited) return;
            Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            inited = true;
        }

        /// <summary>Shows the form (its Load runs), lets fill set it up, presses the handler and closes it; returns the messages shown.</summary>
        static List<string> Run(Form f, Action<Form> fill, string handler = "btnOk_Click")
        {
            // The shared runner returns the messages shown while the form ran.
            var seen = TestEnv.Run(f, fill, handler);
            // A form that a refused action left open is disposed here, so it does not outlive its
            // test.
            if (!f.IsDisposed) f.Dispose();
            return seen;
        }

        static model.Customer NewCustomer(string name)
        {
            // Fields with no value are set to empty strings rather than left null; contacter and
            // phone get small fixed values.
            var c = new model.Customer { name = name, shortName = name, address = "", zip = "", web = "", contacter = "张三", contacterTitle = "", phone = "010-1", mobile = "", email = "", fax = "", remark = "", exInfo = "", addUser = "admin", managerUser = "admin", password = "" };
            // The engine returns the new id; a value of zero or less fails the assert below.
            c.id = Global.netCustomerEngine.AddCustomer(c);
            Assert.True(c.id > 0, "engine AddCustomer");
            // The customer is read back from the database, so callers hold the stored row,
            // including its id, rather than the object passed in.
            return Global.netCustomerEngine.GetCustomerById(c.id);
        }

        /// <summary>Fills the fee dialog (frmAddProPrice) as a user would: translation fee from unit price and
        /// word count, a typesetting fee, the total summed by its button, then OK.</summary>
        static void FillFees(Form f)
        {
            // The unit string picks per-thousand-character pricing. btnCalcA then gives 150 x 3200
            // / 1000 = 480 as the translation fee.
            Text(f, "edtPriceUintA", "元/千字");
            Text(f, "edtPriceA", "150");
            Text(f, "edtCountA", "3200");
            Click(f, "btnCalcA_Click");
            // Fee D (20) is added to the total by the sum button, so the order's total becomes 480
            // + 20 = 500.
            Text(f, "edtTotalPriceD", "20");
            Click(f, "btnCalcTotalPrice_Click");
            Click(f, "btnOk_Click");
        }

        /// <summary>A new order through frmAddProject: customer by "...", fees by "编辑费用详情"; returns the saved order.</summary>
        static model.Project AddOrder(model.Customer c, string name, out List<string> msgs, bool picker = false)
        {
            // Both dialog handlers are registered before the form is shown, and they stay in place
            // for any later dialog of the same name.
            OnDialog["frmSelectOneCustomer"] = f => { Text(f, "cbxList", c.name); Click(f, "btnOK_Click"); };
            OnDialog["frmAddProPrice"] = FillFees;
            // without the picker the customer is preset, as frmUserManager does for the selected customer
            var add = new frmAddProject { Customer = picker ? "" : c.id + "=" + c.name };
            // added stays null unless the form raises AddFinished, which is how a refused order is
            // told apart from a saved one.
            model.Project added = null;
            add.AddFinished += (s, e) => added = e.project;
            msgs = Run(add, f =>
            {
                Text(f, "edtName", name);
                if (picker) Click(f, "btnSelCustomer_Click");
                Click(f, "btnPriceDetail_Click");
                // The end time is three days ahead, in the same yyyy-MM-dd HH:mm:ss format as the
                // other date strings the tests store.
                Text(f, "edtProEndTime_", DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss"));
            });
            return Made(added);
        }

        // ---- customers ----

        [Fact]
        public void Customer_AddModifyViewDelete()
        {
            // Tag keeps the name unique, so the name query below matches exactly one row.
            string name = "客户A" + Tag;
            var add = new frmAddCustomer();
            var msgs = Run(add, f => Text(f, "edtName", name));
            Assert.Contains("增加成功！", msgs);
            // The name is put into the condition string as is, inside single quotes.
            var found = Global.netCustomerEngine.GetCustomerByCondition(string.Format("name='{0}'", name));
            Assert.Single(found);
            var c = found[0];

            // Editing goes by ObjId. ModifyFinished only fires on a successful save, so modified
            // being non-null shows the save went through.
            var mod = new frmModifyCustomer { ObjId = c.id };
            model.Customer modified = null;
            mod.ModifyFinished += (s, e) => modified = e.obj;
            Run(mod, f => { Text(f, "edtName", name + "改"); Text(f, "edtPhone", "010-12345678"); });
            Assert.NotNull(modified);
            // Reading the row back checks what was written, not just the object the event passed.
            var c2 = Global.netCustomerEngine.GetCustomerById(c.id);
            Assert.Equal(name + "改", c2.name);
            Assert.Equal("010-12345678", c2.phone);

            // another customer under the same name is refused
            Assert.Contains("客户名称重复！请输入其它名称。", Run(new frmAddCustomer(), f => Text(f, "edtName", name + "改")));

            // With a null handler no button is pressed; the check runs inside fill, while the form
            // still shows the loaded name.
            var view = new frmViewCustomer { ObjId = c.id };
            Run(view, f => Assert.Equal(name + "改", F<TextBox>(f, "edtName").Text), null);

            // The customer is removed, and the test confirms that GetCustomerById then returns
            // null for its id.
            Assert.True(Global.netCustomerEngine.DeleteCustomer(c2));
            Assert.Null(Global.netCustomerEngine.GetCustomerById(c.id));
        }

        /// <summary>
        /// Three customers are made. The third is neither ticked nor matched by the condition
        /// below, which shows that both ways of choosing members leave it out.
        /// </summary>
        [Fact]
        public void CustomerGroup_MembersPickedAndByCondition()
        {
            var a = NewCustomer("组员A" + Tag);
            var b = NewCustomer("组员B" + Tag);
            NewCustomer("非组员" + Tag);
            string gname = "客户组" + Tag;

            // new group: "添加" opens frmSelectCustomer, where A and B are ticked
            OnDialog["frmSelectCustomer"] = f =>
            {
                // Items are matched by their first column, the customer id as text. Every other
                // row is unticked.
                foreach (ListViewItem it in F<ListView>(f, "lvList").Items)
                    it.Checked = it.Text == a.id.ToString() || it.Text == b.id.ToString();
                Click(f, "btnOK_Click");
            };
            // ManagerType 0 creates a group. FGroup starts empty, and its id is filled in on save,
            // which is why it is read back through add.FGroup.id.
            var add = new frmAddCustomerGroup { ManagerType = 0, FGroup = new model.CustomerGroup() };
            Run(add, f => { Text(f, "edtName", gname); Click(f, "btnAdd_Click"); });
            var g = Global.netCustomerEngine.GetCustomerGroupById(add.FGroup.id);
            Assert.Equal(gname, g.name);
            // Members are stored as comma-separated ids in list order; A was created before B, so
            // the expected string is "<A>,<B>".
            Assert.Equal(a.id + "," + b.id, g.members);

            // the same name again is refused
            var dup = new frmAddCustomerGroup { ManagerType = 0, FGroup = new model.CustomerGroup() };
            // The second form is refused on its name alone, before any members are picked.
            Assert.Contains("组名称重复！请换一个名称。", Run(dup, f => Text(f, "edtName", gname)));

            // set up the group: membership by condition (frmGroupCondition) instead of picked members
            OnDialog["frmGroupCondition"] = f =>
            {
                F<RadioButton>(f, "rbtnUserCondition").Checked = true;
                // The LIKE pattern matches names that start with 组员 and end with Tag, such as
                // 组员A<Tag> and 组员B<Tag>, but not 非组员<Tag>.
                Text(f, "edtCondition", string.Format("name like '组员%{0}'", Tag));
                Click(f, "btnOk_Click");
            };
            // ManagerType 1 edits the stored group g rather than creating a new one.
            var set = new frmAddCustomerGroup { ManagerType = 1, FGroup = g };
            List<string> names = null;
            Run(set, f =>
            {
                // btnAdv opens frmGroupCondition. After it is confirmed, the list is filled from
                // the condition, and manual adding is switched off, as the btnAdd check shows.
                Click(f, "btnAdv_Click");
                names = new List<string>();
                // Column 1 holds the customer name.
                foreach (ListViewItem it in F<ListView>(f, "lvList").Items) names.Add(it.SubItems[1].Text);
                Assert.False(F<Button>(f, "btnAdd").Enabled);
            });
            // The names are sorted because the test does not depend on the order in which the
            // condition query returns rows.
            names.Sort();
            Assert.Equal(new[] { a.name, b.name }, names.ToArray());
            g = Global.netCustomerEngine.GetCustomerGroupById(g.id);
            // conditionType 1 marks a group whose members come from the stored condition.
            Assert.Equal(1, g.conditionType);
            Assert.Equal(string.Format("name like '组员%{0}'", Tag), g.condition);
        }

        [Fact]
        public void Contacter_AddModifyView_NoDuplicateName()
        {
            var c = NewCustomer("联系客户" + Tag);
            // CustomerId ties the contacter to its customer. Duplicates are checked against that
            // customer's contacters.
            var add = new frmAddCustomerContacter { CustomerId = c.id };
            Assert.Contains("联系人增加成功！", Run(add, f => { Text(f, "edtContacterName", "李四" + Tag); Text(f, "edtPhone", "021-5"); }));
            var again = new frmAddCustomerContacter { CustomerId = c.id };
            // The same contacter name again is refused, and the single-row check below shows
            // nothing was written.
            Assert.Contains("联系人重复！请检查。", Run(again, f => Text(f, "edtContacterName", "李四" + Tag)));
            var list = Global.netCustomerEngine.GetCustomerContacterByCondition("customerid=" + c.id);
            Assert.Single(list);
            Assert.Equal("021-5", list[0].phone);

            // In "modify" mode a successful save shows no message at all, hence Assert.Empty.
            var mod = new frmViewCustomerContacter { ManagerType = "modify", ObjContacter = list[0] };
            Assert.Empty(Run(mod, f => Text(f, "edtMobile", "13900000000")));
            Assert.Equal("13900000000", Global.netCustomerEngine.GetCustomerContacterByCondition("customerid=" + c.id)[0].mobile);

            // "view" mode hides the OK button, and no handler is pressed.
            var view = new frmViewCustomerContacter { ManagerType = "view", ObjContacter = list[0] };
            Run(view, f => { Assert.False(F<Button>(f, "btnOk").Visible); Assert.Equal("李四" + Tag, F<TextBox>(f, "edtContacterName").Text); }, null);
        }

        [Fact]
        public void Record_AddWithCustomerPickerEditMark()
        {
            var c = NewCustomer("记录客户" + Tag);
            // "..." opens frmSelectOneCustomer; the user types the customer's name and confirms
            OnDialog["frmSelectOneCustomer"] = f => { Text(f, "cbxList", c.name); Click(f, "btnOK_Click"); };
            // frmAddRecord has three modes, set by IsAdd, IsEdit and IsMark, and each test step
            // uses one of them.
            var add = new frmAddRecord { IsAdd = true };
            model.Record added = null;
            add.AddFinished += (s, e) => added = e.obj;
            // The picker fills in the customer, and the saved record stores both its id and its
            // name.
            Run(add, f => { Click(f, "btnSelCustomer_Click"); Text(f, "edtContent", "电话回访" + Tag); });
            Assert.NotNull(added);
            var r = Global.netCustomerEngine.GetRecordById(added.id);
            Assert.Equal(c.id, r.customerId);
            Assert.Equal(c.name, r.customerName);
            Assert.Equal("电话回访" + Tag, r.content);

            var edit = new frmAddRecord { IsEdit = true, RecordId = r.id };
            // The form's next-step field is stored in exStringA.
            Run(edit, f => Text(f, "edtNextDo", "下周再联系"));
            Assert.Equal("下周再联系", Global.netCustomerEngine.GetRecordById(r.id).exStringA);

            var mark = new frmAddRecord { IsMark = true, RecordId = r.id };
            // Marking needs no input. It sets state to 1 and records a date in exDateB.
            Run(mark, null);
            r = Global.netCustomerEngine.GetRecordById(r.id);
            Assert.Equal(1, r.state);
            Assert.False(string.IsNullOrEmpty(r.exDateB));

            // no customer chosen: refused
            Assert.Contains("必须指定所属客户。", Run(new frmAddRecord { IsAdd = true }, f => Text(f, "edtContent", "x")));
        }

        // ---- orders ----

        [Fact]
        public void Order_AddWithFees()
        {
            // Here the customer is chosen through the picker dialog (picker = true), not preset.
            var c = NewCustomer("订单客户" + Tag);
            List<string> msgs;
            var p = AddOrder(c, "订单" + Tag, out msgs, true);
            Assert.NotNull(p);
            Assert.Contains("订单创建成功！可现在添加订单原文件，也可在订单原稿页面中添加原文件。", msgs);
            var saved = Global.netProEngine.GetProjectById(p.id);
            // The order stores its customer as the id in text form.
            Assert.Equal(c.id.ToString(), saved.customer);
            Assert.Equal(500f, saved.totalPrice);              // 150 元/千字 x 3200 = 480, + 20
            // the order's folder among the stored files: filesb/Cust_<customer>/Pro_<order>
            Assert.True(Directory.Exists(Path.Combine(WelteTia.Global.CurrentAppPath, "filesb", "Cust_" + c.id, "Pro_" + p.id)));
            // One fee row is saved for each order, keyed by projectId.
            var price = Global.netProEngine.GetProPriceByCondition("projectId=" + p.id);
            Assert.Single(price);
            Assert.Equal(480f, price[0].totalPriceA);
            Assert.Equal(20f, price[0].totalPriceD);
        }

        /// <summary>An interpreting order through frmAddProjectK, with one meeting and one device.</summary>
        static model.Project AddOrderK(model.Customer c, out List<string> msgs)
        {
            // Meeting total 3000 is typed directly. It equals 2 x 1500 x 1 day, but the test only
            // relies on the typed value.
            OnDialog["frmAddMeeting"] = f =>
            {
                Text(f, "edtMeetingName", "年会" + Tag); Text(f, "edtCount", "2"); Text(f, "edtPrice", "1500"); Text(f, "edtDays", "1");
                Text(f, "edtTotalPriceNew", "3000");
                Click(f, "btnOk_Click");
            };
            // The customer is preset in the same "<id>=<name>" form as for written orders.
            var add = new frmAddProjectK { Customer = c.id + "=" + c.name };
            model.Project added = null;
            add.AddFinished += (s, e) => added = e.project;
            msgs = Run(add, f =>
            {
                Click(f, "btnMeetingAdd_Click");
                // The device handler is registered inside fill, just before btnDeviceAdd, so it is
                // in place when that dialog opens.
                OnDialog["frmAddDevice"] = d => { Text(d, "edtMeetingName", "同传设备"); Text(d, "edtTotalPriceNew", "800"); Click(d, "btnOk_Click"); };
                Click(f, "btnDeviceAdd_Click");
                // Fee C of 200 is typed on the form itself. The sum is then 3000 + 800 + 200 =
                // 4000, and btnCopyCalcPrice_Click runs after it; the saved total of 4000 is
                // checked by the caller.
                Text(f, "edtJTTotalPrice", "200");
                Click(f, "btnCalcTotalPrice_Click");
                Click(f, "btnCopyCalcPrice_Click");
                Text(f, "edtProEndTime_", DateTime.Now.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss"));
            });
            return Made(added);
        }

        [Fact]
        public void OrderK_AddWithMeetingAndDevice_ModifyPrepayment()
        {
            var c = NewCustomer("口译客户" + Tag);
            List<string> msgs;
            var p = AddOrderK(c, out msgs);
            Assert.Contains("订单创建成功。", msgs);
            // A successful interpreting order reports "订单创建成功。", which differs from the written
            // order's message.
            var saved = Global.netProEngine.GetProjectById(p.id);
            Assert.Equal(4000f, saved.totalPrice);                 // 3000 + 800 + 200
            Assert.Equal("正式", saved.exStringG);                 // 级别 (the off-screen edtExStringG is overwritten)
            Assert.Single(Global.netProEngine.GetMeetingByCondition("projectid=" + p.id));
            Assert.Single(Global.netProEngine.GetDeviceByCondition("projectid=" + p.id));
            // The three fees land in totalPriceA, totalPriceB and totalPriceC: meeting, device,
            // and the fee typed on the form.
            var pr = Global.netProEngine.GetProPriceByCondition("projectId=" + p.id)[0];
            Assert.Equal(3000f, pr.totalPriceA);
            Assert.Equal(800f, pr.totalPriceB);
            Assert.Equal(200f, pr.totalPriceC);

            // a prepayment above the order total is refused; one within it is saved
            var mod = new frmModifyProjectK { ProjectId = p.id };
            // 5000 is more than the 4000 total, so the form refuses it. A new form is made for the
            // next attempt.
            Assert.Contains("预付款金额不能大于订单金额，请检查！", Run(mod, f => Text(f, "edtPrePayTotalPrice", "5000")));
            mod = new frmModifyProjectK { ProjectId = p.id };
            // 1000 is within the total, so it is saved in totalPriceH together with the new
            // remark.
            Run(mod, f => { Text(f, "edtPrePayTotalPrice", "1000"); Text(f, "edtRemark", "已改" + Tag); });
            Assert.Equal("已改" + Tag, Global.netProEngine.GetProjectById(p.id).remark);
            Assert.Equal(1000f, Global.netProEngine.GetProPriceByCondition("projectId=" + p.id)[0].totalPriceH);
        }

        [Fact]
        public void OrderK_PerCharacterUnitIsNotPricedPerThousand()
        {
            // Nothing is saved, and no button is pressed; only the total the form computes is
            // read.
            var add = new frmAddProjectK();
            Run(add, f =>
            {
                // Per-character unit: 2 x 3000 = 6000.00.
                F<ComboBox>(f, "cbxPriceUnit").SelectedItem = "元/原文字数";
                Text(f, "edtPrice", "2");
                Text(f, "edtWorkCount", "3000");
            }, null);
            Assert.Equal("6000.00", F<TextBox>(add, "edtTotalPrice").Text);
            // Switching to per-thousand recomputes the total: 2 x 3000 / 1000 = 6.00.
            F<ComboBox>(add, "cbxPriceUnit").SelectedItem = "元/千字原文";
            Assert.Equal("6.00", F<TextBox>(add, "edtTotalPrice").Text);
            add.Close();
        }

        [Fact]
        public void OrderK_MeetingAndDeviceEditedKeepTheirEndDateAndInfo()
        {
            // An interpreting order with one meeting and one device is the starting point; its
            // stored values are changed next, behind the form.
            var c = NewCustomer("口译改会客户" + Tag);
            List<string> msgs;
            var p = AddOrderK(c, out msgs);
            // stored values other than the dialogs' defaults (three days from now)
            string end = DateTime.Now.AddDays(10).ToString("yyyy-MM-dd 17:30:00");
            var mt = Global.netProEngine.GetMeetingByCondition("projectid=" + p.id)[0];
            mt.endDate = end;
            mt.exInfo = "同传两人" + Tag;
            mt.exStringE = "2-1";                                   // 中文 --> 英语, not the default pair 1-2
            // The stored meeting now differs from the dialog defaults in three fields, and the
            // checks below look at all three.
            Assert.True(Global.netProEngine.ModifyMeeting(mt));
            var dv = Global.netProEngine.GetDeviceByCondition("projectid=" + p.id)[0];
            dv.endDate = end;
            Assert.True(Global.netProEngine.ModifyDevice(dv));

            // the meeting and the device edited through the order's 修改 buttons, OK pressed without changes
            Assert.Empty(Run(new frmModifyProjectK { ProjectId = p.id }, f =>
            {
                // The first meeting is selected, because btnMeetingModify edits the selected row.
                F<ListView>(f, "lvMeeting").Items[0].Selected = true;
                OnDialog["frmAddMeeting"] = d => Click(d, "btnOk_Click");
                Click(f, "btnMeetingModify_Click");
                // The device list is reached by selecting this tab first; the device row is then
                // selected for btnDeviceModify.
                F<TabControl>(f, "tabControlCustomerFile").SelectedTab = F<TabPage>(f, "tabPageCustomerContractFile");
                F<ListView>(f, "lvDevice").Items[0].Selected = true;
                OnDialog["frmAddDevice"] = d => Click(d, "btnOk_Click");
                Click(f, "btnDeviceModify_Click");
            }, "btnCancel_Click"));
            // Each value set above must still be there after the dialogs were confirmed without
            // edits.
            mt = Global.netProEngine.GetMeetingByCondition("projectid=" + p.id)[0];
            Assert.Equal(end, mt.endDate);
            Assert.Equal("同传两人" + Tag, mt.exInfo);
            Assert.Equal("2-1", mt.exStringE);
            Assert.Equal(end, Global.netProEngine.GetDeviceByCondition("projectid=" + p.id)[0].endDate);
        }

        [Fact]
        public void Order_ModifyFeesViewAndDuplicateName()
        {
            var c = NewCustomer("改单客户" + Tag);
            List<string> msgs;
            var p = AddOrder(c, "改单" + Tag, out msgs);
            // A second order under the same customer is the target of the rename check below.
            var other = AddOrder(c, "另一单" + Tag, out msgs);
            // A third order under the first order's name is refused, and its message comes back
            // through AddOrderMsgs.
            Assert.Contains("项目名称重复！请输入其它名称。", AddOrderMsgs(c, "改单" + Tag));

            // edit: fees through frmAddProPrice (which saves them at once), a new description
            OnDialog["frmAddProPrice"] = f => { Text(f, "edtTotalPriceJ", "100"); Click(f, "btnCalcTotalPrice_Click"); Click(f, "btnOk_Click"); };
            var mod = new frmModifyProject { ProjectId = p.id };
            Run(mod, f => { Click(f, "btnPriceDetail_Click"); Text(f, "edtDesc", "加急" + Tag); });
            var saved = Global.netProEngine.GetProjectById(p.id);
            Assert.Equal("加急" + Tag, saved.description);
            // 480 + 20 + 100 = 600; the dialog saves the fees itself, and the order total follows
            // them.
            Assert.Equal(600f, saved.totalPrice);                  // 480 + 20 + 100 加急费
            Assert.Equal(100f, Global.netProEngine.GetProPriceByCondition("projectId=" + p.id)[0].totalPriceJ);

            // renaming onto another order's name is refused
            mod = new frmModifyProject { ProjectId = other.id };
            Assert.Contains("项目名称重复！请输入其它名称。", Run(mod, f => Text(f, "edtName", "改单" + Tag)));

            // The view form shows the stored name, and no button is pressed.
            var view = new frmViewProject { ProjectId = p.id };
            Run(view, f => Assert.Equal("改单" + Tag, F<TextBox>(f, "edtName").Text), null);
        }

        [Fact]
        public void Order_ModifyKeepsInquiryTypeAndDepartment()
        {
            var c = NewCustomer("询价客户" + Tag);
            List<string> msgs;
            var p = AddOrder(c, "询价单" + Tag, out msgs);
            // stored as an inquiry order of a department
            var groups = Global.netUserEngine.GetAllUserGroup();
            int dept = groups.Length > 0 ? groups[0].id : 1;
            // The inquiry type and department are written straight to the row, since the form is
            // not used to set them.
            Assert.True(Global.netProEngine.UpdateProjectByCondition(string.Format("exStringB='询价订单', exIntG={0}", dept), "id=" + p.id));

            // Only the description is edited. The form must write back exStringB and exIntG as it
            // found them, and the checks below test exactly that.
            Run(new frmModifyProject { ProjectId = p.id }, f => Text(f, "edtDesc", "询价" + Tag));
            var saved = Global.netProEngine.GetProjectById(p.id);
            Assert.Equal("询价" + Tag, saved.description);
            Assert.Equal("询价订单", saved.exStringB);
            Assert.Equal(dept, saved.exIntG);
        }

        // ---- rules ----

        [Fact]
        public void TrialLimit_OrdersRefusedOnceMaxOrderNumberReached()
        {
            // no DogKey.dll: no key, so the trial limit applies
            Assert.False(WelteTia.Global.IsTMSKeyOK());
            // The filler orders are tied to this customer, and all of them are deleted in finally,
            // whatever the outcome.
            var c = NewCustomer("试用客户" + Tag);
            var filler = new List<model.Project>();
            try
            {
                int have = Global.netProEngine.GetProjectCountByCondition("1=1");
                // Filler is added until the count reaches MaxOrderNumber - 1. For example, with a
                // limit of 10 and 3 orders present, i runs from 3 to 8 and adds 6 orders, for 9 in
                // all. If the count is already at or past that mark, no orders are added and the
                // assert below fails.
                for (int i = have; i < Global.MaxOrderNumber - 1; i++)
                {
                    // Filler orders go straight through the engine, with fixed date strings, and
                    // skip the form.
                    var p = new model.Project { name = "填充" + Tag + "_" + i, customer = c.id.ToString(), description = "", beginDate = "2026-01-01 00:00:00", proEndDate = "2026-01-02 00:00:00", createDate = "2026-01-01 00:00:00", endDate = "2026-01-01 00:00:00" };
                    p.id = Global.netProEngine.AddProject(p);
                    Assert.True(p.id > 0);
                    filler.Add(p);
                }
                Assert.Equal(Global.MaxOrderNumber - 1, Global.netProEngine.GetProjectCountByCondition("1=1"));

                // one below the limit: the order is saved
                List<string> msgs;
                // This order brings the count to exactly MaxOrderNumber and must still be saved.
                // It goes into filler so that it is deleted afterwards.
                var last = AddOrder(c, "最后一单" + Tag, out msgs);
                Assert.NotNull(last);
                filler.Add(last);

                // at the limit: refused, by both order forms, and nothing is written
                string refused = string.Format("订单数量已超过最大可管理订单数[{0}],不能完成创建。\r\n提示：可购买授权解除限制,如已购买授权请插入加密锁。", Global.MaxOrderNumber);
                // A refused order raises no AddFinished, so AddOrder returns null. The
                // interpreting form is checked against the same limit.
                Assert.Null(AddOrder(c, "超限" + Tag, out msgs));
                Assert.Contains(refused, msgs);
                Assert.Null(AddOrderK(c, out msgs));
                Assert.Contains(refused, msgs);
                // The count is unchanged after both refusals, so neither form wrote a row.
                Assert.Equal(Global.MaxOrderNumber, Global.netProEngine.GetProjectCountByCondition("1=1"));
            }
            finally
            {
                foreach (var p in filler) Global.netProEngine.DeleteProject(p);
            }
        }

        [Fact]
        public void Fees_TotalIsTheSumPrepaymentNotAboveIt()
        {
            // prepayment above the order total: refused, the dialog stays open
            var f1 = new frmAddProPrice { IsAdd = true, ProjectId = -1 };
            // The sum is 300, and a prepayment of 301 is above it. obj stays null because nothing
            // was accepted.
            Assert.Contains("预付款不能大于总金额！", Run(f1, f => { Text(f, "edtTotalPriceA", "300"); Click(f, "btnCalcTotalPrice_Click"); Text(f, "edtTotalPriceH", "301"); }));
            Assert.Null(f1.obj);

            // a total typed by hand that differs from the sum asks first; Cancel keeps the dialog open
            var f2 = new frmAddProPrice { IsAdd = true, ProjectId = -1 };
            // The next confirmation box is answered with Cancel, and Answer is put back to OK
            // right after so later tests see the default.
            TestEnv.Answer = DialogResult.Cancel;
            // The fees add up to 350, but 400 is typed as the total. The mismatch triggers the
            // question, and Cancel leaves DialogResult not OK.
            var msgs = Run(f2, f => { Text(f, "edtTotalPriceA", "300"); Text(f, "edtTotalPriceB", "50"); Text(f, "edtTotalPrice", "400"); });
            TestEnv.Answer = DialogResult.OK;
            Assert.Contains("填写实际金额和计算总价不一致，是否继续？", msgs);
            Assert.NotEqual(DialogResult.OK, f2.DialogResult);

            // the sum button adds every fee but the prepayment: 300 + 50 + 25 (加急) = 375
            var f3 = new frmAddProPrice { IsAdd = true, ProjectId = -1 };
            // Prepayment H (100) is typed but left out of the sum: 300 + 50 + 25 = 375.
            Run(f3, f => { Text(f, "edtTotalPriceA", "300"); Text(f, "edtTotalPriceB", "50"); Text(f, "edtTotalPriceJ", "25"); Text(f, "edtTotalPriceH", "100"); Click(f, "btnCalcTotalPrice_Click"); });
            Assert.Equal(375f, f3.obj.totalPrice);
            Assert.Equal(100f, f3.obj.totalPriceH);
        }

        // ---- feedback and files ----

        [Fact]
        public void Feedback_WithFileUploadedThenDownloadedAndModified()
        {
            var c = NewCustomer("反馈客户" + Tag);
            // A temp folder named with Tag holds the source file and the downloaded copy.
            string dir = Path.Combine(Path.GetTempPath(), "orders" + Tag);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "反馈附件.txt");
            // In UTF-8 the first line takes 10 bytes, so the file is 12010 bytes: three 5 KB
            // blocks of 5120, 5120 and 1770.
            File.WriteAllText(file, "第一行\n" + new string('x', 12000));   // several 5 KB blocks

            // new feedback with one file: frmAddFile uploads it under the feedback's folder
            var add = new frmAddProFeedback { ProjectId = -1, ProjectName = "", Customer = c.id.ToString(), UserName = "admin" };
            // another user adds a feedback (of another customer) right after this one is saved, before its files go up
            add.AddFinished += (s, e) => Global.netProEngine.AddProFeedback(new model.ProFeedback { name = "他人反馈" + Tag, customer = "-1" });
            var msgs = Run(add, f =>
            {
                Text(f, "edtName", "反馈" + Tag);
                Text(f, "edtDesc", "译文术语不统一");
                // The file path is put straight into the list, as the form's file picker would.
                F<ListBox>(f, "FileList").Items.Add(file);
            });
            Assert.Contains("增加完成。", msgs);
            var fb = Global.netProEngine.GetProFeedbackByCondition(string.Format("customer='{0}'", c.id));
            Assert.Single(fb);
            // Uploads are stored under files\customer\feedback\<customer id>\<feedback id>. One
            // document there, with the same name, shows the file went to this feedback.
            string position = string.Format("files\\customer\\feedback\\{0}\\{1}", c.id, fb[0].id);
            var docs = Global.netDocEngine.GetDocumentByCondition(string.Format("docposition='{0}'", position));
            Assert.Single(docs);
            Assert.Equal("反馈附件.txt", docs[0].docName);

            // modify: the file is listed; download it as btnFileDownload_Click does (frmGetFile for the selected file),
            // the transfer run on this thread: frmGetFile's transfer thread shows its message box and closes the form
            // from that thread, which now and then corrupts Mono's X11 and GDI+ state. Then change the description.
            string saved = Path.Combine(dir, "下载.txt");
            var mod = new frmModifyProFeedback { ManagerType = "modify", Customer = c.id.ToString(), ObjFeedback = fb[0] };
            msgs = Run(mod, f =>
            {
                var list = F<ListBox>(f, "FileList");
                Assert.Equal(1, list.Items.Count);
                list.SelectedIndex = 0;
                // The list items are Document objects, so the selected item gives the stored
                // position and name.
                var doc = (model.Document)list.SelectedItem;
                var get = new frmGetFile { FilePosition = doc.docPosition };
                get.SetGetFile(new model.TransFile { name = doc.docName });
                // DoGetTransFile is called directly with the target path and the file size it
                // reports after SetGetFile, so the whole download runs on the test thread.
                Call(get, "DoGetTransFile", saved, get.XTransFileSize);
                Text(f, "edtDesc", "已更正" + Tag);
            });
            // A byte-for-byte text match shows all three blocks arrived in order.
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(saved));
            // The description change is saved by the modify form's OK, after the download.
            Assert.Equal("已更正" + Tag, Global.netProEngine.GetProFeedbackByCondition("id=" + fb[0].id)[0].description);
        }

        [Fact]
        public void Download_CancelledWhileRunningEndsTheTransferThreadFirst()
        {
            // a file of four 5 KB blocks of which the server holds only the first yet (varInt), so the transfer thread keeps asking
            string dir = Path.Combine(WelteTia.Global.CurrentAppPath, "files", "cancel" + Tag), saved = Path.Combine(Path.GetTempPath(), "cancel" + Tag + ".txt");
            Directory.CreateDirectory(dir);
            // 20000 bytes make four blocks: three of 5120 and one of 4640.
            File.WriteAllText(Path.Combine(dir, "a.txt"), new string('x', 20000));
            var get = new frmGetFile { FilePosition = "files\\cancel" + Tag };
            var tf = new model.TransFile { name = "a.txt" };
            get.SetGetFile(tf);
            tf.varInt = 5 * 1024;
            bool runsOn = true;
            // Yes answers the cancel question, and SaveAs answers the save dialog opened by Load.
            TestEnv.Answer = DialogResult.Yes;
            TestEnv.SaveAs = saved;
            var msgs = Catch(() =>
            {
                get.Show();     // its Load opens the save dialog, answered with saved, and starts the transfer thread
                while (F<int>(get, "TransState") != 2) Application.DoEvents();
                var t = F<System.Threading.Thread>(get, "TransThread");
                Click(get, "btnCancel_Click");    // 取消, and Yes to "正在下载文件，是否取消下载？"
                // runsOn records whether the thread was still alive the moment the cancel handler
                // returned. The wait after it only keeps the thread from outliving the test.
                runsOn = t.IsAlive;
                while (t.IsAlive) Application.DoEvents();
            }, f => GC.Collect());   // FileBusiness.CancelGetFile's GC.WaitForPendingFinalizers, called by both threads, may miss its wake-up under Mono for a minute
            if (!get.IsDisposed) get.Dispose();
            // The answer and the files are reset before the asserts, so a failure does not carry
            // them into other tests.
            TestEnv.Answer = DialogResult.OK;
            Directory.Delete(dir, true);
            File.Delete(saved);
            Assert.False(runsOn, "the transfer thread still ran after the form was closed under it");
            // Exactly two messages in this order: the question, then the cancellation notice. No
            // error from the transfer thread appears.
            Assert.Equal(new[] { "正在下载文件，是否取消下载？", "下载被取消。" }, msgs);
        }

        /// <summary>
        /// Keeps only the messages, for checks where the order is expected to be refused.
        /// </summary>
        static List<string> AddOrderMsgs(model.Customer c, string name)
        {
            List<string> msgs;
            AddOrder(c, name, out msgs);
            return msgs;
        }
    }
}
