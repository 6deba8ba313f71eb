using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static TransServer.Tests.TestEnv;

namespace TransServer.Tests
{
    /// <summary>
    /// Invoices, payments and their mail (frmUserManager's "发票处理"): each job through its form's own
    /// code against the MariaDB of db/setup.sh, mail through stubs/SmtpSink, then the rules they rest on.
    /// </summary>
    public class PaymentsTests : AppTest, IDisposable
    {
        static bool inited;
        static readonly string Tag = DateTime.Now.ToString("HHmmssfff");
        static int seq;

        public PaymentsTests()
        {
            if (inited) return;
            Global.Customers = Global.netCustomerEngine.GetAllCustomer();
            inited = true;
        }

        /// <summary>After each test: the invoice requests on the orders it made go with them (a later order gets the
        /// same id, and would find them), then the orders (AppTest).</summary>
        void IDisposable.Dispose()
        {
            try
            {
                foreach (var o in MadeOrders.ToArray())
                    if (o != null && o.id > 0)
                        foreach (var pay in PaymentsOf(o)) Global.netCustomerEngine.DeletePayment(pay);
            }
            finally { Dispose(); }
        }

        // ---- driving forms ----

        /// <summary>The first exception a dialog handler threw (it is rethrown by Run, the dialog being closed).</summary>
        static Exception failed;

        /// <summary>Hands the modal dialog named type to h during the next Run; an assertion failing in h fails the test.</summary>
        static void Dialog(string type, Action<Form> h)
        {
            OnDialog[type] = f =>
            {
                try { h(f); }
                catch (Exception ex) { failed = failed ?? ex; f.Close(); }
            };
        }

        /// <summary>Presses handler once the dialog handler has returned (the timer does not tick inside its own tick, so a message box the button shows would wait for ever).</summary>
        static void Later(Form f, string handler) { f.BeginInvoke((Action)(() => Click(f, handler))); }

        /// <summary>Shows the form (its Load runs), lets fill set it up, presses the handler and closes it; returns the messages shown.</summary>
        static List<string> Run(Form f, Action<Form> fill, string handler = "btnOk_Click")
        {
            failed = null;
            List<string> seen;
            try { seen = TestEnv.Run(f, fill, handler); }
            finally { if (!f.IsDisposed) f.Dispose(); }
            var e = failed;
            failed = null;
            if (e != null) throw e;
            return seen;
        }

        static ListViewItem Row(ListView lv, string id)
        {
            foreach (ListViewItem i in lv.Items)
                foreach (ListViewItem.ListViewSubItem s in i.SubItems)
                    if (s.Text == id) return i;
            return null;
        }

        // ---- data a user would have: a customer with a finished order ----

        static model.Customer NewCustomer()
        {
            string name = "开票客户" + Tag + "_" + (++seq);
            var c = new model.Customer { name = name, shortName = name + "简", address = "", zip = "", web = "", contacter = "张三", contacterTitle = "", phone = "", mobile = "", email = "finance" + seq + "@customer.example", fax = "", remark = "", exInfo = "", addUser = "admin", managerUser = "admin", password = "" };
            c.id = Global.netCustomerEngine.AddCustomer(c);
            Assert.True(c.id > 0, "engine AddCustomer");
            // the cached list grows by it, as a reload would (frmAddPayment reloads only when the counts differ)
            var all = Global.Customers;
            Array.Resize(ref all, all.Length + 1);
            all[all.Length - 1] = Global.netCustomerEngine.GetCustomerById(c.id);
            Global.Customers = all;
            return c;
        }

        static model.Project NewOrder(model.Customer c, float total)
        {
            var p = new model.Project { name = "开票订单" + Tag + "_" + (++seq), code = "P" + Tag + seq, customer = c.id.ToString(), customerManager = "admin", state = 100, totalPrice = total, price = total, createDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), members = "", payState = "", payRemark = "" };
            p.id = Global.netProEngine.AddProject(p);
            Assert.True(p.id > 0, "engine AddProject");
            Made(p);
            return Global.netProEngine.GetProjectById(p.id);
        }

        /// <summary>frmAddPayment as a user fills it: the customer, the order ticked (the amount fills in), title and type; then amount.</summary>
        static void FillRequest(Form f, model.Customer c, model.Project order, string amount)
        {
            F<ComboBox>(f, "cbxCustomer").SelectedItem = c.id + "=" + c.name;
            Application.DoEvents();
            Row(F<ListView>(f, "lvProject"), order.id.ToString()).Checked = true;
            Assert.Equal(order.totalPrice.ToString("f2"), F<Control>(f, "edtTotalPrice").Text);
            Assert.Equal(c.shortName, F<Control>(f, "edtTitle").Text);
            Text(f, "edtInVoiceType", "增值税普通发票");
            if (amount != null) Text(f, "edtTotalPrice", amount);
        }

        static model.Payment[] PaymentsOf(model.Project order)
        {
            return Global.netCustomerEngine.GetPaymentByCondition(string.Format("members='{0}'", order.id));
        }

        static model.Payment RequestInvoice(model.Customer c, model.Project order)
        {
            var msgs = Run(new frmAddPayment(), f => FillRequest(f, c, order, null));
            Assert.Contains("申请提交成功。", msgs);
            return PaymentsOf(order)[0];
        }

        /// <summary>The mail SmtpSink stored, headers and body decoded to text.</summary>
        static string Decode(string eml)
        {
            Assert.NotNull(eml);
            int i = eml.IndexOf("\r\n\r\n");
            string head = Regex.Replace(eml.Substring(0, i), @"\?=\r\n[ \t]+=\?", "?==?");
            string body = eml.Substring(i + 4);
            head = Regex.Replace(head, @"=\?utf-8\?([BQ])\?(.*?)\?=", m => m.Groups[1].Value.ToUpper() == "B"
                ? Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value))
                : Qp(m.Groups[2].Value.Replace('_', ' ')), RegexOptions.IgnoreCase);
            if (head.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
                body = Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "")));
            else if (head.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
                body = Qp(body.Replace("=\r\n", ""));
            return head + "\r\n\r\n" + body;
        }

        static string Qp(string s)
        {
            var bytes = new List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '=' && i + 2 < s.Length + 0 && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2])) { bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16)); i += 2; }
                else bytes.AddRange(Encoding.UTF8.GetBytes(s[i].ToString()));
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        /// <summary>stubs/SmtpSink/SmtpSink.cs (the SMTP server's stand-in), compiled here once, so the test project need not list it.</summary>
        static Type sinkType;

        /// <summary>Runs send with the SMTP setting pointed at a fresh SmtpSink; returns the decoded message it got.</summary>
        static string Mail(Action send)
        {
            if (sinkType == null)
            {
                string src = Path.Combine(Dir, "stubs", "SmtpSink", "SmtpSink.cs");
                var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromFile(new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll" }) { GenerateInMemory = true }, src);
                Assert.False(built.Errors.HasErrors, built.Errors.Count > 0 ? built.Errors[0].ToString() : "");
                sinkType = built.CompiledAssembly.GetType("SmtpSink");
            }
            WelteTia.Global.SMSMailSmtp = "127.0.0.1";   // the SMTP server setting, pointed at SmtpSink
            string file = Path.Combine(Path.GetTempPath(), "payments-mail-" + Tag + "-" + (++seq) + ".eml");
            object sink = sinkType.GetMethod("Start").Invoke(null, new object[] { 0, file });
            WelteTia.Global.SMSMailPort = (int)sinkType.GetProperty("Port").GetValue(sink, null);
            send();
            string eml = (string)sinkType.GetMethod("WaitMessage").Invoke(sink, new object[] { 10000 });
            Assert.Equal(eml, File.ReadAllText(file));
            return Decode(eml);
        }

        // ---- the jobs ----

        [Fact]
        public void Request_AnInvoiceForAnOrder_IsFiledAndTheOrderTaken()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 1234.5f);
            var p = RequestInvoice(c, order);
            Assert.Equal(0, p.state);
            Assert.Equal(c.shortName, p.title);
            Assert.Equal(1234.5f, p.price);
            Assert.Equal(order.id + "=1234.50", p.exStringG);
            Assert.Equal("增值税普通发票", p.exStringD);
            Assert.Equal(-1, Global.netProEngine.GetProjectById(order.id).exIntI);   // no longer offered for a new request

            // the order is not offered again
            var again = new frmAddPayment();
            Run(again, f =>
            {
                F<ComboBox>(f, "cbxCustomer").SelectedItem = c.id + "=" + c.name;
                Assert.Null(Row(F<ListView>(f, "lvProject"), order.id.ToString()));
            }, null);
        }

        [Fact]
        public void Request_WithTheAmountEmpty_IsRefused()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 300f);
            var msgs = Run(new frmAddPayment(), f => FillRequest(f, c, order, ""));
            Assert.Equal(new[] { "发票金额必须填写，请检查！" }, msgs);
            Assert.Empty(PaymentsOf(order));
            Assert.Equal(0, Global.netProEngine.GetProjectById(order.id).exIntI);

            // the mail button checks the same field
            msgs = Run(new frmAddPayment(), f => FillRequest(f, c, order, ""), "btnSendChineseInvoiceMail_Click");
            Assert.Equal(new[] { "发票金额必须填写，请检查！" }, msgs);
        }

        [Fact]
        public void Records_ListTheRequest_AndOpenItForProcessing()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 88f);
            var p = RequestInvoice(c, order);

            var manage = new frmPaymentManage();
            string opened = null;
            Run(manage, f =>
            {
                var lv0 = F<ListView>(f, "lv0");
                ListViewItem row = null;
                foreach (ListViewItem i in lv0.Items) if (i.Text == p.id.ToString()) row = i;   // 申请号
                Assert.NotNull(row);
                Assert.Equal(c.shortName, row.SubItems[3].Text);
                Assert.Equal(c.name, row.SubItems[4].Text);
                row.Selected = true;
                Dialog("frmViewWithPayment", d => { opened = d.Text; Assert.Equal("88.00", F<Control>(d, "edtTotalPrice").Text); Assert.NotNull(Row(F<ListView>(d, "lvProejct"), order.id.ToString())); d.Close(); });
                Click(f, "lv0_DoubleClick");
            }, null);
            Assert.Contains("申请号：" + p.id, opened);
        }

        [Fact]
        public void Process_IssueAndMarkPaid_ThenViewIt()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 500f);
            var p = RequestInvoice(c, order);
            string code = "FP" + Tag + seq;

            var msgs = Run(new frmViewWithPayment { PaymentId = p.id }, f =>
            {
                Assert.True(F<RadioButton>(f, "rbtnOk").Checked);   // "已为此申请开具发票"
                Text(f, "edtPayCode", code);
                F<CheckBox>(f, "chbxChangePayState").Checked = true;
            });
            Assert.Equal(new[] { "申请处理完成。" }, msgs);
            var paid = Global.netCustomerEngine.GetPaymentById(p.id);
            Assert.Equal(1, paid.state);
            Assert.Equal(code, paid.code);
            Assert.Equal("admin", paid.checkUser);
            var o = Global.netProEngine.GetProjectById(order.id);
            Assert.Equal(1, o.exIntI);
            Assert.Equal(1, o.exIntH);                 // paid
            Assert.Equal(500f, o.paidPrice);
            Assert.Equal(code, o.payRemark);

            // viewing it: the issued request under the processed records, read only
            Run(new frmViewPayment { PaymentId = p.id }, f =>
            {
                Assert.Contains("申请号：" + p.id, f.Text);
                Assert.Equal(c.shortName, F<Control>(f, "edtTitle").Text);
                Assert.Equal("500.00", F<Control>(f, "edtTotalPrice").Text);
            }, null);
        }

        [Fact]
        public void InvoiceMail_IsSentToTheCustomerAndStored()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 720f);
            var p = RequestInvoice(c, order);

            List<string> shown = null;
            string mail = Mail(() => shown = Run(new frmViewWithPayment { PaymentId = p.id }, f =>
            {
                Dialog("frmSendInvoiceMail", d =>
                {
                    Assert.Equal(c.email, F<Control>(d, "edtTo").Text);
                    Text(d, "edtCc", "sales@company.example");
                    Later(d, "btnSend_Click");
                });
                Click(f, "btnSendChineseInvoiceMail_Click");
            }, null));
            Assert.Contains("To: " + c.email, mail);
            Assert.Contains("sales@company.example", mail);
            Assert.Contains("Subject: 发票 - " + c.shortName, mail);
            Assert.Contains("申请号：" + p.id, mail);
            Assert.Contains("发票金额：720.00", mail);
            Assert.Contains(order.id + "  金额：720.00", mail);
            Assert.Contains("邮件发送成功。", shown);

            // the English one from the request form, before anything is filed
            var order2 = NewOrder(c, 99.9f);
            mail = Mail(() => Run(new frmAddPayment(), f =>
            {
                FillRequest(f, c, order2, null);
                Dialog("frmSendInvoiceMail", d => Later(d, "btnSend_Click"));
            }, "btnSendEnglishInvoiceMail_Click"));
            Assert.Contains("Subject: Invoice - " + c.shortName, mail);
            Assert.Contains("Amount: 99.90", mail);
            Assert.Empty(PaymentsOf(order2));
        }

        [Fact]
        public void TaskAgreementMail_SendsTheOrderConfirmation()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 1500f);
            string mail = Mail(() => Run(new Mailer.frmSendTaskAgreementMail { ProjectId = order.id, ProjectName = order.name }, f =>
                Assert.Equal(c.email, F<Control>(f, "edtTo").Text), "btnSend_Click"));
            Assert.Contains("Subject: 项目确认表 - " + order.name, mail);
            Assert.Contains("总金额：1500.00", mail);
        }

        // ---- the rules ----

        [Fact]
        public void Rules_InvoiceAmount()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 200f);
            // typing a non-number is flagged at once, and again on OK
            Assert.Equal(new[] { "金额必须是数值，请检查！", "发票金额必须是数值，请检查！" }, Run(new frmAddPayment(), f => FillRequest(f, c, order, "二百")));
            Assert.Equal(new[] { "发票金额不能为0" }, Run(new frmAddPayment(), f => FillRequest(f, c, order, "0")));
            // differing from the orders' sum needs a remark
            Assert.Equal(new[] { "发票金额与订单金额不一致时，必须填写备注！" }, Run(new frmAddPayment(), f => FillRequest(f, c, order, "150")));
            Assert.Empty(PaymentsOf(order));
            var msgs = Run(new frmAddPayment(), f => { FillRequest(f, c, order, "150"); Text(f, "edtRemark", "先开一部分"); });
            Assert.Contains("申请提交成功。", msgs);
            Assert.Equal(150f, PaymentsOf(order)[0].price);

            // the split of a translator payment (FrmAddBankInfo): above zero, within the total and the rest
            var split = new frmAddBankInfo { TotalPrice = 100f, AddedPrice = 60f };
            Assert.Equal(new[] { "拆分金额不能大于剩余可拆分金额，请检查！" }, Run(split, f => Text(f, "edtCardPrice", "40.01")));
            split = new frmAddBankInfo { TotalPrice = 100f, AddedPrice = 60f };
            Assert.Equal(new[] { "付款金额必须大于零，请检查！" }, Run(split, f => Text(f, "edtCardPrice", "0.004")));
            split = new frmAddBankInfo { TotalPrice = 100f, AddedPrice = 60f, UserName = "admin" };
            Run(split, f => { Text(f, "edtCardPrice", "40"); Text(f, "edtBankName", "工商银行"); Text(f, "edtBankAccountNumber", "6222020200112233445"); Text(f, "edtBankUserName", "李四"); Text(f, "edtBankUserNumber", "110101"); });
            Assert.Equal("40.00=工商银行;6222 0202 0011 2233 445;李四;110101=未支付", split.obj);
        }

        [Fact]
        public void Rules_BankNumber()
        {
            Assert.Equal("6222 0202 0011 2233 445", Share.InsertSpaceToBankCard("6222020200112233445"));
            Assert.Equal("6222 0202 0011 2233 445", Share.InsertSpaceToBankCard(" 62220202 00112233445 "));
            Assert.Equal("pay@bank.example", Share.InsertSpaceToBankCard("pay@bank.example"));   // an account address stays as written
            Assert.True(Share.CheckBankNumber("6222 0202 0011 2233 445", false));
            Assert.True(Share.CheckBankNumber("", false));                                       // no card is not a wrong card
            Assert.False(Share.CheckBankNumber("622202020011", false));                           // 12 digits: too short
            Assert.False(Share.CheckBankNumber(new string('6', 30), false));                     // 30: too long
            Assert.False(Share.CheckBankNumber("6222O20200112233445", false));                  // a letter O
            Assert.True(Share.CheckBankNumber("someone@alipay.example", false));

            var tb = new TextBox { Text = "62220202001" };
            Share.AdjustBankNumberText(tb);
            Assert.Equal("6222 0202 001", tb.Text);
            Assert.Equal(tb.Text.Length, tb.SelectionStart);

            Assert.Equal("b", Share.Get2String2("x=a=b", '='));
            Assert.Equal("", Share.Get2String2("xab", '='));

            // a wrong card keeps the split dialog open
            var split = new frmAddBankInfo { TotalPrice = 100f };
            Assert.Equal(new[] { "银行卡号有误，请检查！" }, Run(split, f => { Text(f, "edtCardPrice", "10"); Text(f, "edtBankAccountNumber", "1234"); }));
            Assert.Equal("", split.obj);

            // the card a user keeps in his record (exInfo "证件号;银行;卡号;持卡人") is offered by the card picker
            var u = Share.GetUserByName("admin");
            string keep = u.exInfo;
            u.exInfo = "110101;建设银行;6227000011112222333;王五";
            try
            {
                var pick = new frmSelectUserBankInfo { UserName = u.name };
                Run(pick, null);
                Assert.Equal("王五;6227000011112222333;建设银行;110101", pick.SelectedBank);
            }
            finally { u.exInfo = keep; }
        }

        [Fact]
        public void Rules_PayStates()
        {
            var c = NewCustomer();
            var order = NewOrder(c, 60f);
            var p = RequestInvoice(c, order);

            // a pending request (0) can only be issued here, and issuing needs an invoice number
            Assert.Equal(new[] { "发票号码必须正确填写，请输入！" }, Run(new frmViewWithPayment { PaymentId = p.id }, f => Assert.False(F<Control>(f, "gbxDoResult").Visible)));
            Assert.Equal(0, Global.netCustomerEngine.GetPaymentById(p.id).state);

            // issued (1) without "mark paid": the order is taken, keeps its unpaid state and the number
            string code = "FQ" + Tag + seq;
            Assert.Equal(new[] { "申请处理完成。" }, Run(new frmViewWithPayment { PaymentId = p.id }, f => Text(f, "edtPayCode", code)));
            Assert.Equal(1, Global.netCustomerEngine.GetPaymentById(p.id).state);
            var o = Global.netProEngine.GetProjectById(order.id);
            Assert.Equal(1, o.exIntI);
            Assert.Equal(0, o.exIntH);
            Assert.Equal(code, o.payRemark);

            // an invoice number is used once
            var order3 = NewOrder(c, 10f);
            var p3 = RequestInvoice(c, order3);
            Assert.Equal(new[] { "发票号已存在，请检查！" }, Run(new frmViewWithPayment { PaymentId = p3.id }, f => Text(f, "edtPayCode", code)));
            Assert.Equal(0, Global.netCustomerEngine.GetPaymentById(p3.id).state);

            // voiding the issued invoice (frmViewPayment) rejects the request (-1) and offers the order again (exIntI 0)
            Assert.Equal(new[] { "申请已被驳回（作废）。" }, Run(new frmViewPayment { PaymentId = p.id }, f => F<RadioButton>(f, "rbtnNo").Checked = true));
            var voided = Global.netCustomerEngine.GetPaymentById(p.id);
            Assert.Equal(-1, voided.state);
            Assert.Equal("", voided.code);
            Assert.Equal(0, Global.netProEngine.GetProjectById(order.id).exIntI);
            Run(new frmViewWithPayment { PaymentId = p.id }, f => Assert.True(F<Control>(f, "gbxDoResult").Visible), null);
        }
    }
}
