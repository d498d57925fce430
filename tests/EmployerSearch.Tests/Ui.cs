using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EmployerSearch.Properties;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EmployerSearch.Tests
{
    /// <summary>
    /// Runs the program's windows inside a test: answers the message boxes and dialogs that open,
    /// pumps messages, and reaches the private members that the program's handlers are.
    /// </summary>
    static class Ui
    {
        /// <summary>Each message box seen, as "caption: text".</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer to a message box by caption; any other box is answered OK.</summary>
        public static readonly Dictionary<string, DialogResult> Replies = new Dictionary<string, DialogResult>();

        /// <summary>Works a dialog that is not a message box; the default cancels it.</summary>
        public static Action<Form> OnDialog;

        private static System.Windows.Forms.Timer _timer;

        public static void Start()
        {
            Messages.Clear();
            Replies.Clear();
            OnDialog = null;
            _timer = new System.Windows.Forms.Timer();
            _timer.Interval = 50;
            _timer.Tick += AnswerDialogs;
            _timer.Start();
        }

        public static void Stop()
        {
            _timer.Dispose();
            foreach (Form form in Forms())
                form.Dispose();
        }

        private static IEnumerable<Form> Forms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
                forms.Add(form);
            return forms;
        }

        private static void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Forms())
            {
                if (!form.Modal || !form.Visible)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Messages.Add(form.Text + ": " + text);
                    DialogResult reply;
                    form.DialogResult = Replies.TryGetValue(form.Text, out reply) ? reply : DialogResult.OK;
                }
                else if (OnDialog != null)
                    OnDialog(form);
                else
                    form.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("the program did not get there in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Starts the program's main window as Program.Main does, past the licence and first-time questions.</summary>
        public static MainWindow OpenMainWindow()
        {
            MainWindow window = new MainWindow();
            window.Show();
            Pump(() => Field<TreeView>(window, "treeCampaign").Nodes.Count > 0);
            return window;
        }

        /// <summary>The values of one of the grid's columns, named by its data property.</summary>
        public static List<string> Column(MainWindow window, string name)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in Field<DataGridView>(window, "searchGridView").Rows)
                values.Add(Convert.ToString(row.Cells[name + "DataGridViewTextBoxColumn"].Value));
            return values;
        }

        /// <summary>Selects a tree node as a click does: by campaign index and, if given, search index.</summary>
        public static TreeNode Select(MainWindow window, int campaign, int search = -1)
        {
            TreeView tree = Field<TreeView>(window, "treeCampaign");
            tree.SelectedNode = search < 0 ? tree.Nodes[campaign] : tree.Nodes[campaign].Nodes[search];
            return tree.SelectedNode;
        }

        /// <summary>Clicks a menu item or tool strip button as the user does.</summary>
        public static void Click(object window, string item)
        {
            Field<ToolStripItem>(window, item).PerformClick();
        }

        /// <summary>Clicks a dialog's button; one that only hid the dialog gets its ShowDialog ended with Abort, so the test fails rather than hangs.</summary>
        public static void Press(Form dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
            if (dialog.Modal && dialog.DialogResult == DialogResult.None)
                dialog.DialogResult = DialogResult.Abort;
        }
    }

    /// <summary>
    /// Gives each test a fresh working folder (where the database is made), default settings and no
    /// licence yet: the program then begins its own trial.
    /// </summary>
    public abstract class Sandbox : IDisposable
    {
        protected readonly string Folder;

        protected Sandbox()
        {
            Folder = Path.Combine(Path.GetTempPath(), "employersearch-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Settings.Default.Reset();
            Settings.Default.CacheDirectory = Path.Combine(Folder, "cache");
            Registry.CurrentUser.DeleteSubKeyTree(AdditionLicenseProvider.REGKEY, false);
            Ui.Start();
        }

        public virtual void Dispose()
        {
            Ui.Stop();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
