using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// WinForms under Mono has one UI driver: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>Runs the message loop for a while, so that timers and posted work run.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A new DangerPR.db in the program's folder, where SetOption.ini points, from the shipped
        /// schema and the given statements.
        /// </summary>
        public static void CreateDatabase(params string[] statements)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(folder, "DangerPR.db");
            File.Delete(file);
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + file))
            {
                cn.Open();
                using (SqliteCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(folder, "DangerPR.sql")) + string.Join(";", statements);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Answers, from the UI thread, the message boxes that a handler shows modally and records their
    /// texts; other modal dialogs go to OnDialog, once each.
    /// </summary>
    sealed class Answerer : IDisposable
    {
        private readonly Timer m_Timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> m_Seen = new HashSet<Form>();

        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public Action<Form> OnDialog;

        public Answerer()
        {
            m_Timer.Tick += delegate { Tick(); };
            m_Timer.Start();
        }

        private void Tick()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !m_Seen.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.DialogResult = Answer;
                }
                else if (form.Modal && OnDialog != null)
                {
                    // Posted, so that this tick ends first: Mono does not fire a timer again while its
                    // tick runs, and the dialog may show message boxes of its own.
                    Form dialog = form;
                    dialog.BeginInvoke((MethodInvoker)delegate { OnDialog(dialog); });
                }
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
