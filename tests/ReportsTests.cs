/*
 * Runs each statistics report form over orders this class creates, then checks the rows the form
 * selects, the totals in its text box and the workbook its Excel export writes. The constructor,
 * guarded by InitLock and inited, builds one customer, three orders dated from Day0, a translator
 * with two tasks and two marks. xUnit constructs the class once per test, so only the first
 * construction inserts them. ReportsCleanup is the class fixture and deletes the orders and the
 * customer after the class. Several reports select by Global.StaticDateBasis, so tests set it
 * through Basis and put the old value back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    /// <summary>
    /// Statistics reports (frmUserManager's statistics menu and the report forms frmProjectManager
    /// opens): each report through its form's own code against the MariaDB of db/setup.sh, its
    /// totals checked against its rows, its Excel export written and read back; then the rules
    /// (date basis, filters, totals).
    /// The orders are this run's own: one customer, dated in a week of the past no other run uses.
    /// </summary>
    /// <summary>Takes this run's orders away after the class (the trial limit counts every order in the database).</summary>
    public class ReportsCleanup : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class fixture once every test of ReportsTests has run. This removes
        /// the rows the constructor inserted.
        /// </summary>
        public void Dispose() { ReportsTests.DeleteOrders(); }
    }

    public class ReportsTests : AppTest, IClassFixture<ReportsCleanup>
    {
        /// <summary>
        /// xUnit builds a new ReportsTests for each test, so the lock and the inited flag keep the
        /// shared rows to a single insert.
        /// </summary>
        static readonly object InitLock = new object();
        static bool inited;
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");
        // A week of its own for this run's orders (somewhere in 1990-2009).
        static readonly DateTime Day0 = new DateTime(1990, 1, 1).AddDays(7 * (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 1000));
        static model.Customer Cust;
        static model.Project P1, P2, P3;
        static model.User Tr;
        /// <summary>
        /// A fresh folder under the temp path holds every workbook and text file this run exports.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "reports_tests_" + Tag);

        public ReportsTests()
        {
            lock (InitLock)
            {
                if (inited) return;
                Directory.CreateDirectory(Dir);

                Cust = new model.Customer { name = "报表客户" + Tag, shortName = "报表" + Tag, address = "", zip = "", web = "", contacter = "张三", contacterTitle = "", phone = "010-1", mobile = "", email = "", fax = "", remark = "", exInfo = "", addUser = "admin", managerUser = "admin", password = "" };
                Cust.id = Global.netCustomerEngine.AddCustomer(Cust);
                Assert.True(Cust.id > 0, "engine AddCustomer");
                // Global.Customers is read again after the insert so code that reads that list
                // includes the new customer.
                Global.Customers = Global.netCustomerEngine.GetAllCustomer();
                // Two written orders inside the week and one interpreting order that begins in it
                // but ends three weeks later.
                P1 = NewOrder("法律合同" + Tag, "法律", 0, 3000, 150f, 450f, 0, 2);
                P2 = NewOrder("病历" + Tag, "医学", 0, 2000, 120f, 240f, 1, 3);
                P3 = NewOrder("年会口译" + Tag, "法律", 2, 0, 0f, 5000f, 2, 21);
                // A translator with two tasks (翻译 300 on P1, 审校 80 on P2) and a mark on each.
                Tr = new model.User { name = "rpt" + Tag, trueName = "译员" + Tag, password = "pw" };
                Tr.id = Global.netUserEngine.AddUser(Tr);
                Assert.True(Tr.id > 0, "engine AddUser");
                // Global.Users is read again so code that reads that list includes the translator.
                Global.Users = Global.netUserEngine.GetAllUser();
                // Fees 300 + 80 = 380 and word counts 3000 + 2000 = 5000. These are the totals the
                // translators' reports check.
                NewTask(P1, "翻译", 3000, 100f, 300f);
                NewTask(P2, "审校", 2000, 40f, 80f);
                NewMark(P1, 80, 70, 90, 60, 75);
                NewMark(P2, 70, 80, 60, 90, 85);
                // Left empty here; MarkReport fills it only for its own run and empties it again.
                Global.Projects = new model.Project[0];
                inited = true;
            }
        }

        /// <summary>
        /// Cust stays null if setup never got as far as the customer, and then only the order
        /// deletion runs.
        /// </summary>
        internal static void DeleteOrders()
        {
            TestEnv.DeleteOrders(new List<model.Project> { P1, P2, P3 });
            if (Cust != null) Global.netCustomerEngine.DeleteCustomer(Cust);
        }

        /// <summary>
        /// A date Day0 plus days, at the given time, in the stored text form. With Day0 1990-12-31,
        /// D(2) is "1991-01-02 09:00:00".
        /// </summary>
        static string D(int days, string time = "09:00:00") { return Day0.AddDays(days).ToString("yyyy-MM-dd ") + time; }

        /// <summary>
        /// All orders are finished (state 100) and of kind 普通项目, with exIntF as the
        /// written/interpreting type. They start on day begin at 09:00 and end on day end at 18:00.
        /// The customer is stored as its id in text, and the row is returned as re-read.
        /// </summary>
        static model.Project NewOrder(string name, string domain, int type, int words, float price, float total, int begin, int end)
        {
            var p = new model.Project
            {
                name = name, code = "R" + Tag, description = "", customer = Cust.id.ToString(), customerManager = "admin", projectManager = "admin",
                domain = domain, sourceLanguage = 1, targetLanguage = 2, workCount = words, price = price, calcTotalPrice = total, totalPrice = total,
                state = 100, exIntF = type, members = "", remark = "", exString = "", exInfo = "", varString = "", difficulty = "", payState = "",
                payDate = "", payStyle = "", payRemark = "", exStringB = "普通项目", createDate = D(begin), beginDate = D(begin), proEndDate = D(end, "18:00:00"), endDate = D(end, "18:00:00")
            };
            p.id = Global.netProEngine.AddProject(p);
            Assert.True(p.id > 0, "engine AddProject");
            return Global.netProEngine.GetProjectById(p.id);
        }

        /// <summary>
        /// Each task is finished (state 100, 100%) and belongs to the translator Tr. Its dates are
        /// copied from its order, so reports of the week find it under the same date rules as the
        /// order.
        /// </summary>
        static void NewTask(model.Project p, string work, int words, float price, float total)
        {
            var t = new model.ProState
            {
                projectId = p.id, projectCode = p.code, userId = Tr.id, userName = Tr.name, workType = work, workCount = words, price = price,
                calcTotalPrice = total, totalPrice = total, finishRate = 100, state = 100, exInt = 0, desc = "", remark = "", docName = "", exString = "",
                exInfo = "", varString = "", createUser = "admin", payState = "", payStyle = "", createDate = p.beginDate, proBeginDate = p.beginDate,
                proEndDate = p.proEndDate, beginDate = p.beginDate, endDate = p.proEndDate, selfProEndDate = p.proEndDate
            };
            Assert.True(Global.netProEngine.AddProState(t), "engine AddProState");
        }

        static void NewMark(model.Project p, int source, int language, int term, int dpt, int whole)
        {
            // The overall mark is stored in extMark. MarkReport expects its average (75 + 85) / 2
            // = 80.
            var m = new model.ProMark { projectId = p.id, projectCode = p.code, userId = Tr.id, userName = Tr.name, sourceMark = source, languageMark = language, termMark = term, dptMark = dpt, extMark = whole };
            Assert.True(Global.netProEngine.AddProMark(m), "engine AddProMark");
        }

        // ---- driving forms ----

        /// <summary>Shows the form, runs its loading (a timer's Act_Load where it has one), lets fill set it up,
        /// presses the handler; returns the messages shown. The form stays open for the caller to read.</summary>
        static List<string> Run(Form f, Action<Form> fill, string handler = "btnFilter_Click")
        {
            // first is taken before the form is shown. Act_Load therefore runs only on the first
            // Run of a form; later Runs on the same form just apply fill and press the handler
            // again.
            bool first = !f.Visible;
            return TestEnv.Run(f, x =>
            {
                // Act_Load is looked up as a private instance method; forms without one go
                // straight to fill.
                if (first && x.GetType().GetMethod("Act_Load", BindingFlags.NonPublic | BindingFlags.Instance) != null) Call(x, "Act_Load");
                if (fill != null) fill(x);
            }, handler);
        }

        /// <summary>The date boxes of a report form set to this run's week (Day0-1 .. Day0+5).</summary>
        static void Week(Form f)
        {
            // Day0-1 to Day0+5: P1 (days 0-2) and P2 (days 1-3) lie inside by both dates, while P3
            // begins inside on day 2 and ends outside on day 21.
            F<CheckBox>(f, "chbxDate").Checked = true;
            F<DateTimePicker>(f, "edtBeginTime").Value = Day0.AddDays(-1);
            F<DateTimePicker>(f, "edtEndTime").Value = Day0.AddDays(5);
        }

        static string Box(Form f) { return F<Control>(f, "box").Text; }

        static model.Project[] Projects(Form f) { return F<model.Project[]>(f, "Projects"); }

        /// <summary>Reads a saved workbook back: every non-empty cell text of the first sheet's first rows, by "row,col".</summary>
        static Dictionary<string, string> Cells(string file, int rows = 60)
        {
            Assert.True(File.Exists(file), "no file " + file);
            // Reads rows 1 to rows and columns 1 to 25, both counted from 1. Empty cells get no
            // key, so a lookup such as "1,1" exists only where text was written.
            var h = new WelraNor.ExcelHelper(file, false);
            var cells = new Dictionary<string, string>();
            for (int r = 1; r <= rows; r++)
                for (int c = 1; c <= 25; c++)
                {
                    string v = h.GetCellValue(r, c);
                    if (v.Length > 0) cells[r + "," + c] = v;
                }
            h.Dispose();
            return cells;
        }

        static string Xls(string name) { return Path.Combine(Dir, name + ".xls"); }

        /// <summary>
        /// Sets the global date basis and returns the previous one, which the caller passes back in
        /// finally.
        /// </summary>
        static string Basis(string basis)
        {
            string old = Global.StaticDateBasis;
            Global.StaticDateBasis = basis;
            return old;
        }

        // ---- the reports of the statistics menu ----

        [Fact]
        public void CustomerFeeReport_TotalsAndExcel()
        {
            // By end date only P1 and P2 belong to the week.
            string old = Basis("enddate");
            try
            {
                var f = new frmCustomerStatic3 { XName = "-1" };
                var msgs = Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                    Week(x);
                    F<CheckBox>(x, "chbxNowProject").Checked = true;
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                });
                Assert.Empty(msgs);
                // P3 ends three weeks later: outside the week by its end date.
                Assert.Equal(new[] { P1.id, P2.id }, Projects(f).Select(p => p.id).OrderBy(i => i));
                string text = Box(f);
                Assert.Contains("法律合同" + Tag, text);
                // 450 + 240 = 690, written with a currency sign and two decimals.
                Assert.Contains("费用合计: ￥690.00", text);

                string file = Xls("customerfee");
                Assert.True((bool)Call(f, "ExportStaticsToExcel", Projects(f), file, false, true));
                var cells = Cells(file);
                Assert.Contains(cells.Values, v => v.Contains("病历" + Tag));
                Assert.Contains(cells.Values, v => v.Contains("690"));
                f.Dispose();
            }
            finally { Basis(old); }
        }

        /// <summary>The pay-state box is hidden: an order saved with a pay state (frmAddProject's 支付情况) counts too.</summary>
        [Fact]
        public void CustomerFeeReport_CountsPaidOrders()
        {
            string old = Basis("enddate");
            // A fourth written order, 100 on days 1-3, for the same customer.
            var paid = Made(NewOrder("已付稿件" + Tag, "法律", 0, 1000, 100f, 100f, 1, 3));
            // Its code is changed from R + Tag, so CountReports, which picks this run's orders by
            // that code, does not count it. The pay state is then saved with it.
            paid.code = "Q" + Tag;
            paid.payState = "已支付";
            Assert.True(Global.netProEngine.ModifyProject(paid), "engine ModifyProject");
            try
            {
                var f = new frmCustomerStatic3 { XName = "-1" };
                Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                    Week(x);
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                });
                Assert.Equal(new[] { P1.id, P2.id, paid.id }, Projects(f).Select(p => p.id).OrderBy(i => i));
                // 690 + 100 = 790: the paid order is counted with the two unpaid ones.
                Assert.Contains("费用合计: ￥790.00", Box(f));
                f.Dispose();
            }
            finally { Basis(old); }
        }

        /// <summary>As a user exports: 导出到Excel and 导出到文本 through the save dialog, and 用Excel打开
        /// (with no Excel here the workbook is filled and nothing opens).</summary>
        [Fact]
        public void Exports_ThroughTheSaveDialog()
        {
            string old = Basis("enddate");
            try
            {
                var f = new frmCustomerStatic3 { XName = "-1" };
                Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                    Week(x);
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                });
                Assert.Equal(2, Projects(f).Length);

                string xls = Xls("dialog");
                // SaveAs holds the path the save dialog gives before each export handler is
                // pressed.
                SaveAs = xls;
                var msgs = Run(f, null, "btnExport_Click");
                // A successful export shows exactly one message, 导出完毕！.
                Assert.Equal(new[] { "导出完毕！" }, msgs);
                Assert.Contains(Cells(xls).Values, v => v.Contains("法律合同" + Tag));

                string txt = Path.Combine(Dir, "dialog.txt");
                SaveAs = txt;
                msgs = Run(f, null, "pmiExportToTxtFile_Click");
                Assert.Equal(new[] { "导出完毕！" }, msgs);
                // (Mono writes RichTextBoxStreamType.PlainText as ASCII: the Chinese text comes out as '?'.)
                Assert.Contains("690.00", File.ReadAllText(txt));

                // With no Excel to open, pressing the open button must show no message at all.
                msgs = Run(f, null, "btnOpen_Click");
                Assert.Empty(msgs);
                f.Dispose();
            }
            finally { Basis(old); }
        }

        [Fact]
        public void SalesReport_ByCustomerManager()
        {
            string old = Basis("enddate");
            try
            {
                var f = new frmSalesStatic { XName = "-1" };
                var msgs = Run(f, x =>
                {
                    Week(x);
                    F<CheckBox>(x, "chbxNowProject").Checked = true;
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                    F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                    // Both week orders have admin as customer manager, so filtering by admin keeps
                    // P1 and P2.
                    F<ComboBox>(x, "cbxCustomerManager").Text = "admin";
                });
                Assert.Empty(msgs);
                Assert.Equal(new[] { P1.id, P2.id }, Projects(f).Select(p => p.id).OrderBy(i => i));
                string text = Box(f);
                Assert.Contains("690.00", text);

                string file = Xls("sales");
                Assert.True((bool)Call(f, "ExportStaticsToExcel", Projects(f), file, false, true));
                var cells = Cells(file);
                Assert.Contains(cells.Values, v => v.Contains("法律合同" + Tag));
                f.Dispose();
            }
            finally { Basis(old); }
        }

        [Fact]
        public void CustomerDevelopmentReport_ListsTheNewCustomer()
        {
            var f = new frmCustDevStatic { XName = "-1" };
            var msgs = Run(f, x =>
            {
                F<CheckBox>(x, "chbxDate").Checked = true;
                // A customer's date is the day it was added, not Day0, so the range is yesterday
                // to tomorrow.
                F<DateTimePicker>(x, "edtBeginTime").Value = DateTime.Today.AddDays(-1);
                F<DateTimePicker>(x, "edtEndTime").Value = DateTime.Today.AddDays(1);
                F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
            });
            Assert.Empty(msgs);
            var custs = F<model.Customer[]>(f, "Customers");
            Assert.Contains(custs, c => c.id == Cust.id);
            Assert.Contains(Cust.name, Box(f));
            // a salesperson chosen and run, then the blank entry again: the header is the general one again
            string header = Box(f).Split('\n')[1];
            // Index 1 is the first salesperson and index 0 the blank entry. The header must come
            // back to what it was after running with each.
            F<ComboBox>(f, "cbxCustomerManager").SelectedIndex = 1;
            Run(f, null);
            F<ComboBox>(f, "cbxCustomerManager").SelectedIndex = 0;
            Run(f, null);
            Assert.Equal(header, Box(f).Split('\n')[1]);

            string file = Xls("custdev");
            Assert.True((bool)Call(f, "ExportStaticsToExcel", custs, file, false, true));
            // The workbook's first cell holds the same header as the text, apart from surrounding
            // spaces.
            Assert.Equal(header.Trim(), Cells(file)["1,1"].Trim());
            // One row a customer from row 4: every customer added today (by any test, any run) is in the report.
            Assert.Contains(Cells(file, 4 + custs.Length + 10).Values, v => v.Contains(Cust.name));
            f.Dispose();
        }

        [Fact]
        public void OrderProfitReport_TotalsDateBasisAndExcel()
        {
            // No XName is set on this form, unlike the others.
            var f = new frmProjectPriceStatic();
            Run(f, x =>
            {
                F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                Week(x);
            }, "btnSearch1_Click");
            var lv = F<ListView>(f, "lv1");
            // The form's own basis starts at "enddate": P3 ends outside the week.
            Assert.Equal(2, lv.Items.Count);
            // 450 + 240 = 690 in the total box, read as a number.
            Assert.Equal(690f, float.Parse(F<TextBox>(f, "edtTotalProjectPrice").Text));

            string file = Xls("profit");
            Assert.True((bool)Call(f, "ExportListViewToExcel", lv, file, false, F<TextBox>(f, "edtTotalProjectPrice").Text,
                F<TextBox>(f, "edtTotalPayPrice").Text, F<TextBox>(f, "edtTotalRate").Text, false));
            var cells = Cells(file);
            Assert.Contains(cells.Values, v => v.Contains("病历" + Tag));
            Assert.Contains(cells.Values, v => v.Contains("690"));

            // 统计设置 (frmStaticSetup stands for frmStaticSetupB): begin date as the basis takes in P3.
            string old = Global.StaticDateBasis;
            try
            {
                OnDialog["frmStaticSetup"] = d => { F<RadioButton>(d, "rbtnBegin").Checked = true; Click((Form)d, "btnOk_Click"); };
                Catch(() => Click(f, "btnSetUp_Click"));
                // The setup dialog sets the basis both on this form and globally.
                Assert.Equal("begindate", F<string>(f, "StaticDateBasis"));
                Assert.Equal("begindate", Global.StaticDateBasis);
                Run(f, null, "btnSearch1_Click");
                Assert.Equal(3, lv.Items.Count);
                // Begin date takes in P3: three rows and 690 + 5000 = 5690.
                Assert.Equal(5690f, float.Parse(F<TextBox>(f, "edtTotalProjectPrice").Text));
            }
            finally { Global.StaticDateBasis = old; f.Dispose(); }
        }

        [Fact]
        public void CountReports_GroupsAddUpToTheTotal()
        {
            string old = Basis("begindate");
            try
            {
                // Four forms of the same count report, each grouping the same orders a different
                // way.
                foreach (var f in new frmCountStatic[] { new frmWorkCountStaticByDomain(), new frmProjectCountStaticByLanguage(), new frmWorkCountStaticByPrice(), new frmProjectCountStaticByCustomer() })
                {
                    // All dates (the date rule is DateBasis_ below): this run's orders are picked out.
                    Run(f, null);
                    // This run's orders are picked by the code R + Tag. The text is built from
                    // those three alone, so totals do not depend on other rows in the database.
                    var mine = Projects(f).Where(p => p.code == "R" + Tag).ToArray();
                    Assert.Equal(3, mine.Length);
                    string text = f.GetStaticText(mine);
                    var lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    // The last line is the total: 3 orders and 3000 + 2000 + 0 = 5000 words.
                    string total = lines.Last();
                    Assert.Contains("3", total);
                    Assert.EndsWith("5000", total.TrimEnd());
                    if (f.Group == frmCountStatic.GroupBy.Domain)
                    {
                        // 法律 holds P1's 3000 words plus P3's 0; 医学 holds P2's 2000.
                        Assert.Contains(lines, l => l.Contains("法律") && l.TrimEnd().EndsWith("3000"));
                        Assert.Contains(lines, l => l.Contains("医学") && l.TrimEnd().EndsWith("2000"));
                    }
                    if (f.Group == frmCountStatic.GroupBy.Price)
                    {
                        // Prices fall in bands of 50 counted from their lower bound: P1 at 150 is
                        // in 150-200, P2 at 120 in 100-150, and P3 at 0 in 0-50 with 0 words.
                        Assert.Contains(lines, l => l.StartsWith(" 150-200") && l.TrimEnd().EndsWith("3000"));
                        Assert.Contains(lines, l => l.StartsWith(" 100-150") && l.TrimEnd().EndsWith("2000"));
                        Assert.Contains(lines, l => l.StartsWith(" 0-50") && l.TrimEnd().EndsWith(" 0"));
                    }
                    if (f.Group == frmCountStatic.GroupBy.Customer)
                        Assert.Contains(lines, l => l.Contains(Cust.name) && l.Contains(" 3 "));
                    f.Dispose();
                }
            }
            finally { Basis(old); }
        }

        // ---- the report forms frmProjectManager and the customer window open ----

        /// <summary>Each project report over all dates: this run's orders are among its rows and in its text,
        /// and its Excel export of them reads back.</summary>
        [Fact]
        public void ProjectReports_ListTheOrdersAndExport()
        {
            // Seven report forms, each run over all dates with the same settings.
            var forms = new Form[] { new frmProStatic(), new frmProStaticB(), new frmProStaticB2(), new frmProInfoStatic(),
                new frmProStaticB3K(), new frmProStaticB5(), new frmCustomerStatic2() };
            foreach (var f in forms)
            {
                string name = f.GetType().Name;
                // XName is set only on forms that declare it as a field.
                var xn = f.GetType().GetField("XName"); if (xn != null) xn.SetValue(f, "-1");
                var msgs = Run(f, x =>
                {
                    F<CheckBox>(x, "chbxDate").Checked = false;
                    F<CheckBox>(x, "chbxNowProject").Checked = true;
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                    // The customer box is set only on forms with a private cbxCustomer field; the
                    // others report over every customer.
                    if (x.GetType().GetField("cbxCustomer", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                        F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                });
                Assert.True(msgs.Count == 0, name + ": " + string.Join("|", msgs));
                var mine = Projects(f).Where(p => p.name.Contains(Tag)).ToArray();
                // 口译 forms list the interpreting order only.
                int want = f is frmProStaticB3K ? 1 : 3;
                Assert.True(want == mine.Length, name + ": " + mine.Length + " of this run's orders");
                // The first of this run's orders must appear both in the form's text and in its
                // exported workbook.
                Assert.True(Box(f).Contains(mine[0].name), name + ": text lacks " + mine[0].name);

                string file = Xls(name);
                Assert.True((bool)Call(f, "ExportStaticsToExcel", mine, file, false, true), name + ": export");
                var cells = Cells(file);
                Assert.True(cells.Values.Any(v => v.Contains(mine[0].name)), name + ": workbook lacks " + mine[0].name);
                f.Dispose();
            }
        }

        /// <summary>客户订单项目及费用统计 over all customers: each customer's block ends with its own total.</summary>
        [Fact]
        public void CustomerReport_EachCustomerHasItsOwnTotal()
        {
            // A second customer with one written order of 100 on days 1-3. Its code is changed
            // from R + Tag like the paid order's.
            var c = new model.Customer { name = "报表客户B" + Tag, shortName = "报表B" + Tag, address = "", zip = "", web = "", contacter = "李四", contacterTitle = "", phone = "", mobile = "", email = "", fax = "", remark = "", exInfo = "", addUser = "admin", managerUser = "admin", password = "" };
            c.id = Global.netCustomerEngine.AddCustomer(c);
            Assert.True(c.id > 0, "engine AddCustomer");
            Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            var other = Made(NewOrder("说明书" + Tag, "医学", 0, 1000, 100f, 100f, 1, 3));
            other.code = "Q" + Tag;
            other.customer = c.id.ToString();
            Assert.True(Global.netProEngine.ModifyProject(other), "engine ModifyProject");
            try
            {
                var f = new frmCustomerStatic2 { XName = "-1" };
                Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").SelectedIndex = 0;   // 全部客户
                    Week(x);
                    F<CheckBox>(x, "chbxNowProject").Checked = true;
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                });
                // P3 ends three weeks later: outside the week (this report takes begin and end in it).
                Assert.Equal(3, Projects(f).Length);
                string text = Box(f);
                // Each customer's block ends with its own total: 450 + 240 = 690 for the first and
                // 100 for the second.
                Assert.Contains("费用: 690.00", text);
                Assert.Contains("费用: 100.00", text);
                f.Dispose();
            }
            finally { Global.netCustomerEngine.DeleteCustomer(c); }
        }

        /// <summary>项目综合统计(口译): each interpreter of an order with the order's meetings, at the
        /// interpreter's fee for each (price per person per day x days).</summary>
        [Fact]
        public void InterpretingReport_InterpreterMeetings()
        {
            // A mark from Ticks keeps this customer and order apart from every other run's and
            // from Tag.
            string mark = "M" + DateTime.Now.Ticks;
            var c = new model.Customer { name = "口译客户" + mark, shortName = mark, address = "", zip = "", web = "", contacter = "李四", contacterTitle = "", phone = "", mobile = "", email = "", fax = "", remark = "", exInfo = "", addUser = "admin", managerUser = "admin", password = "" };
            c.id = Global.netCustomerEngine.AddCustomer(c);
            var p = new model.Project
            {
                name = "峰会口译" + mark, code = mark, description = "", customer = c.id.ToString(), customerManager = "admin", projectManager = "admin", domain = "经济",
                sourceLanguage = 1, targetLanguage = 2, totalPrice = 6000f, state = 100, exIntF = 2, members = Tr.name, remark = "", exString = "", exInfo = "", varString = "",
                difficulty = "", payState = "", payDate = "", payStyle = "", payRemark = "", exStringB = "普通项目", createDate = D(1), beginDate = D(1), proEndDate = D(3), endDate = D(3)
            };
            p.id = Global.netProEngine.AddProject(p);
            p = Global.netProEngine.GetProjectById(p.id);
            // The task's 3900 is the two meeting fees together, 1500 + 2400.
            NewTask(p, "口译", 0, 0f, 3900f);
            try
            {
                // 1500 a day for 1 day gives 1500, and 1200 a day for 2 days gives 2400. Each
                // meeting stores price × days as its totals.
                foreach (var m in new[] { new { n = "开幕式", price = 1500f, days = 1f, d = 1 }, new { n = "分论坛", price = 1200f, days = 2f, d = 2 } })
                    Assert.True(Global.netProEngine.AddMeeting(new model.Meeting
                    {
                        projectId = p.id, projectCode = mark, meetingName = m.n, meetingCode = "", meetingPlace = "上海", meetingLan = "英中", transCount = 1, price = m.price,
                        priceUnit = "元", days = m.days, calcTotalPrice = m.price * m.days, totalPrice = m.price * m.days, desc = "", remark = "", exString = "", exInfo = "",
                        varString = "", createUser = "admin", createDate = D(m.d), beginDate = D(m.d), endDate = D(m.d, "18:00:00"), payState = "", payStyle = ""
                    }), "engine AddMeeting");

                var f = new frmProStaticB3K();
                Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").Text = c.id + "=" + c.name;
                    F<CheckBox>(x, "chbxDate").Checked = false;
                    F<CheckBox>(x, "chbxNowProject").Checked = true;
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                });
                // Only this order belongs to the new customer, so it is the single row.
                Assert.Equal(new[] { p.id }, Projects(f).Select(o => o.id));
                string text = Box(f);
                Assert.True(text.Contains("开幕式") && text.Contains("1500.00"), text);
                Assert.True(text.Contains("分论坛") && text.Contains("2400.00"), text);
                f.Dispose();
            }
            finally
            {
                // The translator's own reports count his tasks in the week: this order's task goes with it.
                Global.netProEngine.DeleteMeetingByCondition("projectId=" + p.id);
                Global.netProEngine.DeleteProStateByCondition("ProjectId=" + p.id);
                Global.netProEngine.DeleteProject(p);
                Global.netCustomerEngine.DeleteCustomer(c);
            }
        }

        // ---- the translators' reports ----

        [Fact]
        public void WorkloadReport_TranslatorFeesAddUp()
        {
            var f = new frmWorkStatic2();
            var msgs = Run(f, x =>
            {
                var cbx = F<ComboBox>(x, "cbxUser");
                // The box holds User objects among its items; the translator's is picked by name.
                cbx.SelectedItem = cbx.Items.Cast<object>().First(o => o is model.User && ((model.User)o).name == Tr.name);
                Week(x);
                F<CheckBox>(x, "chbxNowProject").Checked = true;
                F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
            });
            Assert.Empty(msgs);
            var states = F<model.ProState[]>(f, "ProStates");
            // Both of the translator's tasks, P1's and P2's, lie in the week.
            Assert.Equal(2, states.Length);
            // Each task with its fee; the total is the work count (3000 + 2000).
            Assert.Contains("300.00", Box(f));
            Assert.Contains("80.00", Box(f));
            Assert.Contains("总计: 5000", Box(f));

            string file = Xls("workload");
            Assert.True((bool)Call(f, "ExportStaticsToExcel", states, file, false, true));
            var cells = Cells(file);
            // The cell is matched exactly, so either 300 or 300.00 passes but a longer number does
            // not.
            Assert.Contains(cells.Values, v => v == "300" || v == "300.00");
            Assert.Contains(cells.Values, v => v == "80" || v == "80.00");
            f.Dispose();
        }

        [Fact]
        public void TranslatorFeeReport_OneTranslator()
        {
            var f = new frmWorkStatic3();
            var msgs = Run(f, x =>
            {
                // rbtnNotAll limits the report to the translator named in the box as
                // name=trueName.
                F<RadioButton>(x, "rbtnNotAll").Checked = true;
                F<ComboBox>(x, "cbxUser").Text = Tr.name + "=" + Tr.trueName;
                Week(x);
                F<CheckBox>(x, "chbxNowProject").Checked = true;
                F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
            });
            Assert.Empty(msgs);
            var states = F<model.ProState[]>(f, "ProStates");
            Assert.Equal(2, states.Length);
            // The two task fees add up to 300 + 80 = 380.
            Assert.Equal(380f, states.Sum(t => t.totalPrice));
            Assert.Contains("380.00", Box(f));

            string file = Xls("translatorfee");
            Assert.True((bool)Call(f, "ExportStaticsToExcel", states, file, false, true));
            Assert.Contains(Cells(file).Values, v => v.Contains("380"));
            f.Dispose();
        }

        /// <summary>The fee report's workbook names each task's order by its code, and a save that fails
        /// (the folder is gone) is no success.</summary>
        [Fact]
        public void TranslatorFeeReport_OrderCodesAndFailedSave()
        {
            var f = new frmWorkStatic3();
            Run(f, x =>
            {
                F<RadioButton>(x, "rbtnNotAll").Checked = true;
                F<ComboBox>(x, "cbxUser").Text = Tr.name + "=" + Tr.trueName;
                Week(x);
                F<CheckBox>(x, "chbxNowProject").Checked = true;
                F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
            });
            var states = F<model.ProState[]>(f, "ProStates");
            Assert.Equal(2, states.Length);

            string file = Xls("translatorfee_codes");
            Assert.True((bool)Call(f, "ExportStaticsToExcel", states, file, false, true));
            // Column 3 is 项目编号.
            Assert.Equal(2, Cells(file).Count(c => c.Key.EndsWith(",3") && c.Value == "R" + Tag));

            // The folder gone is never created under Dir, so this save cannot succeed and the
            // export must return false.
            string gone = Path.Combine(Dir, "gone", "translatorfee.xls");
            Assert.False((bool)Call(f, "ExportStaticsToExcel", states, gone, false, true));
            f.Dispose();
        }

        [Fact]
        public void TranslatorPaymentReport_PickTranslatorTotalsAndExcel()
        {
            // A fee payable to the translator: 400 before tax, 20 tax, 380 paid, dated in the week.
            var pay = new model.Payment
            {
                title = Tr.name + "=" + Tr.trueName + "|译费" + Tag, exStringA = Tr.name, exStringH = "400-20=", price = 380f, exDateD = D(3),
                state = 0, exInfo = "", description = "两份稿件", remark = ""
            };
            Assert.True(Global.netProEngine.AddPayment(pay), "engine AddPayment");

            var f = new frmTPaymentStatic();
            Run(f, x =>
            {
                // "..." opens frmSelectOneUser over the translator list; the user picks this one.
                OnDialog["frmSelectOneUser"] = d =>
                {
                    var lbx = F<ListBox>(d, "lbxList");
                    // The list's entries begin with name=, so the translator's entry is the one
                    // starting with Tr.name followed by "=".
                    lbx.SelectedItem = lbx.Items.Cast<object>().First(o => o.ToString().StartsWith(Tr.name + "="));
                    Click(d, "btnOK_Click");
                };
                Catch(() => Click(x, "btnSelCustomer_Click"));
                Week(x);
            }, "btnSearch1_Click");
            // Picking the translator in the dialog puts name=trueName into the form's user box.
            Assert.Equal(Tr.name + "=" + Tr.trueName, F<ComboBox>(f, "cbxUser").Text);
            var lv = F<ListView>(f, "lv1");
            Assert.Equal(1, lv.Items.Count);
            Assert.Equal("400.00", F<TextBox>(f, "edtTotalInvoicePrice").Text);
            Assert.Equal("20.00", F<TextBox>(f, "edtTotalTaxPrice").Text);
            Assert.Equal("380.00", F<TextBox>(f, "edtTotalPriceH").Text);

            string file = Xls("tpayment");
            Assert.True((bool)Call(f, "ExportListViewToExcel", lv, file, false, "400.00", "20.00", "380.00", false));
            var cells = Cells(file);
            Assert.Contains(cells.Values, v => v.Contains("译费" + Tag));
            Assert.Contains(cells.Values, v => v.Contains("380"));
            f.Dispose();
        }

        [Fact]
        public void MarkReport_AveragesShownUnlessHidden()
        {
            // The marks are read against the project list frmProjectManager holds in Global.Projects.
            Global.Projects = Global.netProEngine.GetAllProject();
            try
            {
                foreach (bool show in new[] { true, false })
                {
                    // Run once with averages shown and once hidden. The count of marked orders is
                    // 2 either way.
                    var f = new frmMarkStatic { XUserName = Tr.name, IsShowAvgMark = show };
                    Run(f, x => F<RadioButton>(x, "rbtnAll").Checked = true);
                    Assert.Equal(2, f.ProCount);
                    // (80+70)/2, (70+80)/2, (90+60)/2, (60+90)/2 and the overall (75+85)/2.
                    Assert.Equal(show, Box(f).Contains("总均评分"));
                    // The averages row is matched with its exact spacing, so a change in column
                    // widths fails this check.
                    if (show) Assert.Contains("75            75          75         75      80", Box(f));
                    f.Dispose();
                }
            }
            finally { Global.Projects = new model.Project[0]; }
        }

        // ---- the rules ----

        [Fact]
        public void DateBasis_SetupDialogDecidesWhichOrdersCount()
        {
            string old = Global.StaticDateBasis;
            try
            {
                foreach (var basis in new[] { "begindate", "enddate", "beginandend" })
                {
                    var setup = new frmStaticSetup();
                    // Picks the radio button for the basis and presses OK, which sets
                    // Global.StaticDateBasis.
                    Run(setup, s => F<RadioButton>(s, basis == "begindate" ? "rbtnBegin" : basis == "enddate" ? "rbtnEnd" : "rbtnBeginAndEnd").Checked = true, "btnOk_Click");
                    Assert.Equal(basis, Global.StaticDateBasis);
                    Assert.Equal(DialogResult.OK, setup.DialogResult);
                    // The week from 00:00:00 on day -1 to 23:59:59 on day 5, for this run's
                    // customer.
                    var pros = Share.GetProjects(Cust.id.ToString(), D(-1, "00:00:00"), D(5, "23:59:59"), true, -1, -1, "");
                    // Only by its begin date does P3 (begins day 2, ends day 21) fall in the week.
                    Assert.Equal(basis == "begindate" ? 3 : 2, pros.Length);
                }
            }
            finally { Global.StaticDateBasis = old; }
        }

        [Fact]
        public void Filters_OrderTypeAndPayState()
        {
            string old = Basis("begindate");
            try
            {
                // 仅口译 keeps the interpreting order only; 仅笔译 the written ones.
                var f = new frmCustomerStatic3 { XName = "-1" };
                Run(f, x =>
                {
                    F<ComboBox>(x, "cbxCustomer").Text = Cust.id + "=" + Cust.name;
                    Week(x);
                    F<CheckBox>(x, "chbxOpenAsExcelAfterStatic").Checked = false;
                    // Index 2 of the order type box keeps interpreting orders only and index 1
                    // written ones, as the two checks below show.
                    F<ComboBox>(x, "cbxProType").SelectedIndex = 2;
                });
                Assert.Equal(new[] { P3.id }, Projects(f).Select(p => p.id));
                // P3 alone: 5000 with two decimals.
                Assert.Contains("费用合计: ￥5000.00", Box(f));
                F<ComboBox>(f, "cbxProType").SelectedIndex = 1;
                Run(f, null);
                Assert.Equal(new[] { P1.id, P2.id }, Projects(f).Select(p => p.id).OrderBy(i => i));
                // The (hidden) pay state box: its empty default keeps orders saved with no pay
                // state, as frmAddProject saves them; another state leaves none of these.
                F<ComboBox>(f, "cbxPayState").Text = "已支付";
                Run(f, null);
                Assert.Empty(Projects(f));
                f.Dispose();
            }
            finally { Basis(old); }
        }
    }
}
