// Shared helpers for the point-of-sale tests (used by every *Tests.cs here).
//
//  Ui.Run(() => ...) / Ui.Run(() => value)
//      Runs the code on the one UI thread of the test run (an STA thread with a Windows Forms
//      message loop) and waits for it; an exception thrown there is thrown again here.
//      Every form, control and handler call of a test must go through Ui.Run.
//  Ui.MainBoard()
//      Resets nothing; creates and shows an FrmMainBoard as the program does (its constructor
//      runs the licence check and opens FrmLogin as an MDI child). Call inside Ui.Run.
//  Ui.Open(mainBoard, new FrmX(mainBoard))
//      Opens a form as FrmMainBoard opens it: MdiParent = mainBoard, EnableMenuStrip = false,
//      Show(). Returns the form. Call inside Ui.Run.
//  Ui.Answering(() => ..., DialogResult.Yes, ...)
//      Runs the code on the UI thread; each modal box that opens meanwhile (KryptonMessageBox /
//      MessageBox / any ShowDialog form) is answered with the next answer, as a user would:
//      a DialogResult closes it with that result, an Action<Form> does something with it (fill
//      fields, click). When no answers are left a box is closed with DialogResult.No. Returns
//      the text of each box in order (the message of a message box, else the form's Text).
//  Ui.Click(form, "btnSave")
//      Clicks the control or menu item held in that (private) field: PerformClick.
//  Ui.Call(obj, "btnSave_Click")
//      Invokes the private handler with (null, EventArgs.Empty) (or the arguments given).
//  Ui.Field<T>(obj, "dt") / Ui.Set(obj, "field", value)
//      Reads / writes a private field by reflection.
//  Db.Reset()
//      Puts Project1DB back to its first-run state: drops every table that
//      src/Database/Project1DB.sql creates and runs that script again (through the stand-in).
//  Db.Table(sql, ("@p", v), ...) / Db.Scalar(sql, ...) / Db.Exec(sql, ...)
//      Reads or changes Project1DB on a connection of its own (not General.conn).
//  Printer.Pdfs() / Printer.WaitForNewPdf(before)
//      The PDF files the CUPS PDF printer wrote (~/PDF), and waiting for a new one.
// Tests that change the Language setting put it back with Ui.Language("en-US").
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Project2;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Pos.Tests
{
    public static class Ui
    {
        private static Control invoker;

        // Starts the UI thread on first use (not in a static constructor: the thread reads
        // `invoker`, which would wait for that constructor to finish).
        private static Control Invoker()
        {
            lock (typeof(Ui))
            {
                if (invoker != null) return invoker;
                var ready = new ManualResetEvent(false);
                Control created = null;
                var thread = new Thread(() =>
                {
                    created = new Control();
                    created.CreateControl();
                    IntPtr unused = created.Handle;
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
                return invoker = created;
            }
        }

        public static T Run<T>(Func<T> code)
        {
            T result = default(T);
            Exception error = null;
            Invoker().Invoke((MethodInvoker)delegate
            {
                try { result = code(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
                throw new Exception("On the UI thread: " + error.Message, error);
            return result;
        }

        public static void Run(Action code)
        {
            Run<object>(() => { code(); return null; });
        }

        public static FrmMainBoard MainBoard()
        {
            var board = new FrmMainBoard();
            board.Show();
            Application.DoEvents();
            return board;
        }

        public static T Open<T>(FrmMainBoard board, T form) where T : Form
        {
            form.MdiParent = board;
            board.EnableMenuStrip = false;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static List<string> Answering(Action code, params object[] answers)
        {
            var texts = new List<string>();
            Run(() =>
            {
                var queue = new Queue<object>(answers);
                var handled = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || handled.Contains(f))
                            continue;
                        handled.Add(f);
                        texts.Add(TextOf(f));
                        object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.No;
                        if (answer is Action<Form>)
                            ((Action<Form>)answer)(f);
                        else
                            f.DialogResult = (DialogResult)answer;
                    }
                };
                timer.Start();
                try { code(); }
                finally { timer.Stop(); timer.Dispose(); }
            });
            return texts;
        }

        // The message of Mono's message box form, else the form's title.
        private static string TextOf(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return msg != null ? (string)msg.GetValue(f) : f.Text;
        }

        public static void Click(object owner, string field)
        {
            object c = Field<object>(owner, field);
            if (c is ButtonBase) ((Button)c).PerformClick();
            else if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else throw new ArgumentException(field + " cannot be clicked");
            Application.DoEvents();
        }

        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { Application.DoEvents(); }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)FindField(owner.GetType(), name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            FindField(owner.GetType(), name).SetValue(owner, value);
        }

        private static FieldInfo FindField(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        // Puts the saved Language setting (and General.Language) back.
        public static void Language(string language)
        {
            Project2.Properties.Settings.Default.Language = language;
            Project2.Properties.Settings.Default.Save();
            General.Language = language;
            Run(() => Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language));
        }
    }

    public static class Db
    {
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["Project1DB"].ConnectionString;

        public static string Script
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "src/Database/Project1DB.sql")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return Path.Combine(dir, "src/Database/Project1DB.sql");
            }
        }

        public static void Reset()
        {
            if (General.conn.State != ConnectionState.Closed)
                General.conn.Close();
            string sql = File.ReadAllText(Script);
            var batches = Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Where(b => b.Trim().Length > 0 && !Regex.IsMatch(Regex.Replace(b, @"--[^\n]*", ""), @"^\s*(CREATE\s+DATABASE|USE\s)", RegexOptions.IgnoreCase));
            var tables = Regex.Matches(sql, @"CREATE\s+TABLE\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?", RegexOptions.IgnoreCase)
                .Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                foreach (string t in tables)
                    new SqlCommand("DROP TABLE IF EXISTS " + t, c).ExecuteNonQuery();
                foreach (string b in batches)
                    new SqlCommand(b, c).ExecuteNonQuery();
            }
        }

        public static DataTable Table(string sql, params (string, object)[] args)
        {
            var dt = new DataTable();
            using (var c = new SqlConnection(ConnectionString))
            using (var da = new SqlDataAdapter(Command(sql, c, args)))
                da.Fill(dt);
            return dt;
        }

        public static object Scalar(string sql, params (string, object)[] args)
        {
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                return Command(sql, c, args).ExecuteScalar();
            }
        }

        public static int Exec(string sql, params (string, object)[] args)
        {
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                return Command(sql, c, args).ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(string sql, SqlConnection c, (string, object)[] args)
        {
            var cmd = new SqlCommand(sql, c);
            foreach (var a in args)
                cmd.Parameters.AddWithValue(a.Item1, a.Item2);
            return cmd;
        }
    }

    public static class Printer
    {
        public static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public static string[] Pdfs()
        {
            return Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf") : new string[0];
        }

        // Waits up to 20 s for a PDF that is not among `before`; returns it (null if none came).
        public static string WaitForNewPdf(string[] before)
        {
            for (int i = 0; i < 100; i++)
            {
                string pdf = Pdfs().Except(before).FirstOrDefault();
                if (pdf != null) return pdf;
                Thread.Sleep(200);
            }
            return null;
        }
    }
}
