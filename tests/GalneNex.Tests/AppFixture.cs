using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalneNex.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalneNex.Tests
{
    /// <summary>
    /// Starts the program once, as Program.Main joins it, on its own UI thread, against a temporary
    /// copy of the sample server tree; tests run their steps on that thread. Modal dialogs are
    /// answered from a queue (or with OK) and their texts are kept.
    /// </summary>
    public static class App
    {
        public static readonly string Root = FindRoot();
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "galnenex-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string[] Args = { "launchtype=g,desc=Nightly run,input-file=PRDAPY" };
        public static readonly List<string> Seen = new List<string>();
        private static readonly Queue<string> Answers = new Queue<string>();
        private static bool _started;

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "data", "server")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static void Start()
        {
            if (_started) return;
            _started = true;
            CopyDir(Path.Combine(Root, "stubs", "data", "server"), Path.Combine(Data, "server"));
            Environment.SetEnvironmentVariable("TELTANOR_DATA", Path.Combine(Data, "server"));
            Environment.SetEnvironmentVariable("TELTANOR_LOCAL", Path.Combine(Data, "local"));
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                Application.Idle += (s, e) => { if (GlobalVariables.__frmMain.Visible) shown.Set(); };
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Args });
            })
            { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            shown.WaitOne();
            Ui(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
            });
        }

        public static void CopyDir(string from, string to)
        {
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to), true);
        }

        /// <summary>Runs the step on the program's UI thread; each answer is given to the next modal dialog in turn
        /// ("Yes", "No", "Cancel", "OK", or any other text typed into an input box and confirmed).</summary>
        public static void Ui(Action step, params string[] answers)
        {
            Start();
            lock (Answers) { Answers.Clear(); foreach (string a in answers) Answers.Enqueue(a); }
            lock (Seen) Seen.Clear();
            GlobalVariables.__frmMain.Invoke(step);
        }

        public static T Ui<T>(Func<T> step, params string[] answers)
        {
            T result = default(T);
            Ui(() => { result = step(); }, answers);
            return result;
        }

        public static string Dialogs { get { lock (Seen) return string.Join("\n", Seen); } }

        public static string Server(string path) => Path.Combine(Data, "server", path);

        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Calls a handler or method of a screen by name, as its control would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

        public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, All).GetValue(target);

        /// <summary>Opens a tree node's screen by a double-click on it.</summary>
        public static void Open(string id)
        {
            LinkNode node = GlobalVariables.__frmMain.tvMain.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>().Prepend(g))
                .OfType<LinkNode>().First(n => n.MasterFileID.Trim() == id);
            GlobalVariables.__frmMain.tvMain.SelectedNode = node;
            Call(GlobalVariables.__frmMain, "TvMain_NodeMouseDoubleClick", GlobalVariables.__frmMain.tvMain, null);
        }

        /// <summary>The names in the first column of a profiles or processing grid.</summary>
        public static string[] Names(TELTANORSystem.GUI.Controls.TELTANORGridNET grid) =>
            Enumerable.Range(0, grid.RowCount).Select(r => Convert.ToString(grid.GetCellValue(0, r))).ToArray();

        /// <summary>Makes the row of that name the grid's current row, as a user's click does.</summary>
        public static void SelectRow(TELTANORSystem.GUI.Controls.TELTANORGridNET grid, string name) =>
            grid.CurrentCell = grid.Rows[Array.IndexOf(Names(grid), name)].Cells[0];

        public static T Last<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        public static string Area(string file) => Server("data/opr/OI/PRDAPY/" + file);

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                string text = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form)).Where(v => v != null)
                    .OrderByDescending(v => v.Length).FirstOrDefault();
                string answer;
                lock (Answers) answer = Answers.Count > 0 ? Answers.Dequeue() : "OK";
                lock (Seen) Seen.Add(form.Text + ": " + (text ?? string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text))));
                TextBox input = form.Controls.OfType<TextBox>().FirstOrDefault();
                if (Enum.TryParse(answer, out DialogResult result))
                    form.DialogResult = result;
                else
                {
                    if (input != null) input.Text = answer;
                    form.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
