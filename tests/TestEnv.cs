using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TransServer.Tests
{
    /// <summary>A test class that needs the program started and an admin session: each test begins logged in as admin.</summary>
    public abstract class AppTest : IDisposable
    {
        protected AppTest()
        {
            // The forms of earlier tests are finalized here, not on the finalizer thread while this test draws:
            // Mono's GDI+ layer is not safe against both at once.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            TestEnv.Start(); TestEnv.Begin(GetType().Name); TestEnv.LogInAs("admin"); TestEnv.Answer = DialogResult.OK;
        }

        /// <summary>After each test: the orders it made (TestEnv.Made) are deleted.</summary>
        public void Dispose() { TestEnv.DeleteOrders(TestEnv.MadeOrders); TestEnv.ThrowEscaped(); }
    }

    /// <summary>
    /// What the test classes share: the program started once as frmMain and frmUserManager's load start it
    /// (InitApp with the shipped cfgdb.dll, the engines, the user cache, the languages), the session,
    /// reflection helpers and the catcher that answers message boxes and dialogs.
    /// </summary>
    public static class TestEnv
    {
        public const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>The repository folder.</summary>
        public static readonly string Dir = Path.GetDirectoryName(Path.GetDirectoryName(SourceFile()));
        static readonly object StartLock = new object();
        static bool started;

        static string SourceFile([System.Runtime.CompilerServices.CallerFilePath] string path = "") { return path; }

        public static void Start()
        {
            // The program's folder is the current folder, as when the program is started from it: "mapfile" and a
            // bare "cfgdb.dll" (Global.dbconfigFile, the stand-in server's InitData) are found there, since DBConfig's
            // BaseDirectory + name misses when BaseDirectory has no trailing separator, as under the test host.
            // Set before each test: a file dialog may have moved it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            lock (StartLock)
            {
                if (started) return;
                WelteTia.Global.InitApp(Environment.GetEnvironmentVariable("TS_CFGDB") ?? Path.Combine(Dir, "db/cfgdb.dll"));
                Global.UserId = 1;
                Global.UserName = "admin";
                Global.InitEngine1();
                Global.InitUserEngine();
                Global.InitEngine2();
                // frmUserManager's load fills the user cache (GetAllUsers(true)) before any user is added; a user
                // added to the empty cache would leave it holding that user alone, so that lists read from it lack admin.
                Global.Users = Global.netUserEngine.GetAllUserFromCatch();
                Global.GetAllLanguage();
                // A fault in an event handler would open Mono's exception dialog, which nothing answers: Catch throws it instead.
                Application.ThreadException += (s, e) => { lock (Escaped) Escaped.Add(e.Exception); };
                new System.Threading.Thread(Watch) { IsBackground = true }.Start();
                started = true;
            }
        }

        static readonly List<Exception> Escaped = new List<Exception>();

        /// <summary>Throws the first fault that escaped an event handler or the dialog left unanswered, if any.</summary>
        public static void ThrowEscaped()
        {
            Exception e;
            lock (Escaped)
            {
                if (Escaped.Count == 0) return;
                e = Escaped[0];
                Escaped.Clear();
            }
            throw new InvalidOperationException("While the test ran: " + e.Message, e);
        }

        static string running;
        static DateTime runningSince = DateTime.Now;

        /// <summary>A test of class name begins: the watchdog times it.</summary>
        public static void Begin(string name) { running = name; runningSince = DateTime.Now; }

        /// <summary>Ends the run, naming the test class and the open forms, when one test has run for 5 minutes: a hang fails fast.</summary>
        static void Watch()
        {
            while (DateTime.Now - runningSince < TimeSpan.FromMinutes(5)) System.Threading.Thread.Sleep(5000);
            Console.Error.WriteLine("A test of {0} has run for 5 minutes; open forms: {1}", running,
                string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
            Environment.Exit(3);
        }

        public static model.User UserNamed(string name)
        {
            var found = Global.netUserEngine.GetUserByCondition(string.Format("name='{0}'", name));
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>The session of user name, as the login leaves it.</summary>
        public static void LogInAs(string name) { As(UserNamed(name)); }

        public static void As(model.User u)
        {
            Global.UserId = u.id;
            Global.User = u;
            Global.UserName = u.name;
            Global.CompanyId = u.companyId;
        }

        // ---- orders ----

        /// <summary>The orders the running test made. The trial limit (Global.MaxOrderNumber, no dongle) counts every
        /// order in the database, and the database is kept between runs: each test takes its orders away again.</summary>
        public static readonly List<model.Project> MadeOrders = new List<model.Project>();

        public static model.Project Made(model.Project p)
        {
            if (p != null && p.id > 0) MadeOrders.Add(p);
            return p;
        }

        /// <summary>Deletes the orders with what hangs on them (a later order gets the same id: ids are max + 1).</summary>
        public static void DeleteOrders(IList<model.Project> orders)
        {
            var e = Global.netProEngine;
            foreach (var p in orders.Where(p => p != null && p.id > 0).ToArray())
            {
                string of = "projectid=" + p.id;
                e.DeleteProStateByCondition(of); e.DeleteMeetingByCondition(of); e.DeleteDeviceByCondition(of); e.DeleteProPriceByCondition(of);
                e.DeleteProMarkByCondition(of); e.DeleteProEventByCondition(of); e.DeleteProSummaryByCondition(of); e.DeleteProDocByCondition(of);
                e.DeleteProFeedbackByCondition(of);
                Global.netDocEngine.DeleteDocumentByCondition(of);
                e.DeleteProject(p);
            }
            orders.Clear();
        }

        // ---- reflection ----

        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, All);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Text(object f, string control, string value) { F<Control>(f, control).Text = value; }

        /// <summary>Calls the method of o (or of a base class) that takes args; its exception is thrown as is.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(All | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length
                        && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
                if (m == null) continue;
                try { return m.Invoke(o, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Presses a button: calls the event handler as the form's event would.</summary>
        public static void Click(object f, string handler) { Call(f, handler, f, EventArgs.Empty); }

        // ---- message boxes and dialogs ----

        /// <summary>How message boxes are answered.</summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Handlers of the dialogs (by form type name) opened during the next Catch.</summary>
        public static readonly Dictionary<string, Action<Form>> OnDialog = new Dictionary<string, Action<Form>>();
        /// <summary>The name typed into the next file dialog during the next Catch.</summary>
        public static string SaveAs;
        static readonly List<string> Shown = new List<string>();
        static readonly HashSet<Form> Handled = new HashSet<Form>();
        static int depth;

        /// <summary>
        /// Runs act while message boxes are answered with Answer (their texts are returned), modal dialogs
        /// named in OnDialog are handed to their handler, a file dialog gets SaveAs, and onForm sees the other open forms.
        /// OnDialog and SaveAs are cleared after it.
        /// </summary>
        public static List<string> Catch(Action act, Action<Form> onForm = null)
        {
            int from = Shown.Count;
            var t = new Timer { Interval = 10 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (Handled.Contains(f)) continue;
                    string type = f.GetType().Name;
                    Action<Form> h;
                    if (f.Visible && type == "MessageBoxForm")
                    {
                        Handled.Add(f);
                        Shown.Add(F<string>(f, "msgbox_text"));
                        Dismiss(f, Answer);
                        return;
                    }
                    if (f.Visible && type == "DialogForm" && SaveAs != null && Settled(f, 50))
                    {
                        Handled.Add(f);
                        AnswerFileDialog(f, SaveAs);
                        return;
                    }
                    if (f.Visible && f.Modal && OnDialog.TryGetValue(type, out h))
                    {
                        Handled.Add(f);
                        h(f);
                        return;
                    }
                    if (onForm != null) onForm(f);
                    if (f.Visible && f.Modal && Settled(f, 15000))
                    {
                        // a dialog nothing answers: closed, and the test fails
                        Handled.Add(f);
                        lock (Escaped) Escaped.Add(new InvalidOperationException("No answer for the dialog " + type + " \"" + f.Text + "\""));
                        Dismiss(f, DialogResult.Cancel);
                        return;
                    }
                }
            };
            depth++;
            t.Start();
            try { act(); }
            finally
            {
                t.Stop();
                t.Dispose();
                OnDialog.Clear();
                SaveAs = null;
                if (--depth == 0) { Handled.Clear(); FirstSeen.Clear(); }
            }
            var msgs = Shown.Skip(from).ToList();
            if (depth == 0) Shown.Clear();
            ThrowEscaped();
            return msgs;
        }

        /// <summary>Answers f on the thread that shows it: a transfer thread (frmGetFile, frmAddFile) shows its own
        /// message boxes, and Mono's X11 driver breaks when another thread closes them.</summary>
        static void Dismiss(Form f, DialogResult r)
        {
            if (f.InvokeRequired) f.BeginInvoke((MethodInvoker)(() => f.DialogResult = r));
            else f.DialogResult = r;
        }

        static readonly Dictionary<Form, DateTime> FirstSeen = new Dictionary<Form, DateTime>();

        /// <summary>Whether f has been up for ms (50 ms: Mono's file dialog fills its own boxes after it shows).</summary>
        static bool Settled(Form f, int ms)
        {
            DateTime t;
            if (!FirstSeen.TryGetValue(f, out t)) FirstSeen[f] = t = DateTime.Now;
            return (DateTime.Now - t).TotalMilliseconds >= ms;
        }

        /// <summary>Types name into Mono's file dialog shown as dialogForm and presses its Save button.</summary>
        static void AnswerFileDialog(Form dialogForm, string name)
        {
            var bf = BindingFlags.NonPublic | BindingFlags.Instance;
            foreach (Form owner in Application.OpenForms.Cast<Form>().ToArray())
                foreach (var fi in owner.GetType().GetFields(bf | BindingFlags.Public))
                {
                    var d = fi.GetValue(owner) as FileDialog;
                    if (d == null || typeof(CommonDialog).GetField("form", bf).GetValue(d) != dialogForm) continue;
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(d)).Text = name;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(d)).PerformClick();
                    return;
                }
        }

        /// <summary>Shows f (its Load runs), lets fill set it up and presses handler, under Catch; returns the messages shown.</summary>
        public static List<string> Run(Form f, Action<Form> fill, string handler)
        {
            return Catch(() =>
            {
                f.Show();
                Application.DoEvents();
                if (fill != null) fill(f);
                if (handler != null) Click(f, handler);
            });
        }
    }
}
