using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Process_Sandglass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Process_Sandglass.Tests
{
    /// <summary>Reaches the program's private members, answers its modal boxes and starts processes to track.</summary>
    static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string Dane
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Dane"); }
        }

        /// <summary>A frmMain as the program builds it, over an empty Dane folder.</summary>
        public static frmMain FreshMain()
        {
            if (Directory.Exists(Dane))
            {
                Directory.Delete(Dane, true);
            }
            frmMain main = new frmMain();
            // Mono's ListView keeps no selection until its handle exists.
            IntPtr handle = main.lvList.Handle;
            return main;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a button or menu item of a form, where it is enabled, as a user would.</summary>
        public static void Click(object o, string item)
        {
            object c = o.GetType().GetField(item, Any).GetValue(o);
            Button button = c as Button;
            // Button.PerformClick does nothing while the form is not shown.
            if (button != null && button.Enabled) Call(button, "OnClick", EventArgs.Empty);
            else if (button == null) ((ToolStripItem)c).PerformClick();
        }

        /// <summary>Answers every modal box while it is not disposed; see Boxes.</summary>
        public static Boxes Answer(string answer, string input = null)
        {
            return new Boxes(answer, input);
        }

        /// <summary>A row as loadSettings builds one, over a ProcItem read from the given log.</summary>
        public static ListViewItem AddRow(frmMain main, string key, params DateTime[] log)
        {
            List<string> lines = new List<string> { key.ToLower(), (log.Length / 2).ToString() };
            lines.AddRange(log.Select(d => d.ToString()));
            main.userProc.Add(key, new ProcItem(string.Join("\n", lines)));
            ListViewItem item = main.lvList.Items.Add(key);
            item.SubItems.Add(main.userProc[key].TotalUptime);
            item.SubItems.Add(main.userProc[key].Uptime);
            item.SubItems.Add("-");
            item.ImageKey = "def_icon";
            return item;
        }

        public static void Select(frmMain main, params string[] keys)
        {
            foreach (ListViewItem item in main.lvList.Items)
            {
                item.Selected = keys.Contains(item.Text);
            }
        }

        /// <summary>Starts a copy of sleep under a name no other process has.</summary>
        public static Process StartTracked(string name = "sgsleep")
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            if (!File.Exists(path))
            {
                File.Copy("/bin/sleep", path);
            }
            Process p = Process.Start(path, "120");
            System.Threading.Thread.Sleep(300);
            return p;
        }

        public static void Stop(Process p)
        {
            p.Kill();
            p.WaitForExit();
        }

        /// <summary>Adds a running process through frmAdd, as "Add process" does.</summary>
        public static void AddThroughDialog(frmMain main, string name)
        {
            using (frmAdd add = new frmAdd())
            {
                add.Show(main);
                frmMain.ListView list = Get<frmMain.ListView>(add, "lvProc");
                list.Items[name].Selected = true;
                Click(add, "btnAdd");
            }
        }

        public static ListViewItem Row(frmMain main, string name)
        {
            foreach (ListViewItem item in main.lvList.Items)
            {
                if (item.Text == name) return item;
            }
            return null;
        }
    }

    /// <summary>
    /// While it lives, presses the button named answer in every modal box that opens, after typing
    /// input into its text box where one is given; Seen keeps each box's caption and message.
    /// </summary>
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Boxes(string answer, string input)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                    foreach (Control c in f.Controls)
                    {
                        if (c is TextBox && input != null) c.Text = input;
                    }
                    f.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
