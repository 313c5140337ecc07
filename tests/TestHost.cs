using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELVOLIN.Example;
using Quasi97;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELVOLIN.Tests
{
    /// <summary>Starts the plug-in and opens its tests as the example host does, on a fresh setup database.</summary>
    public class TestHost : IDisposable
    {
        public readonly string Database = Path.Combine(Path.GetTempPath(), "elvolin-" + Guid.NewGuid().ToString("N") + ".db");
        public Assembly Plugin;
        private Form window;

        public TestHost()
        {
            Quasi97.Application.ShowMessages = false;
            Quasi97.Application.Messages.Clear();
            Host.CreateSetupDatabase(Database);
            Start();
        }

        public void Start() { Plugin = Host.StartPlugin(); }

        public clsQSTTestNET Test(string testId) => Host.CreateTest(Plugin, testId);

        /// <summary>Opens the test's form in a window, so that its Load runs.</summary>
        public T Open<T>(clsQSTTestNET test, short setup = 1) where T : ucGenericTestForm
        {
            var form = Host.OpenTest(Plugin, test, setup, Database);
            window = new Form();
            window.Controls.Add(form);
            window.Show();
            System.Windows.Forms.Application.DoEvents();
            return (T)form;
        }

        /// <summary>Closes the window: the form is disposed and stores its parameters.</summary>
        public void Close(Control form)
        {
            form.Dispose();
            window.Dispose();
        }

        public long Count(string sql)
        {
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Database))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return (long)cmd.ExecuteScalar();
                }
            }
        }

        public static string LastMessage => Quasi97.Application.Messages.LastOrDefault();

        /// <summary>Raises a control's event as the user's action would (Leave, Click, ...).</summary>
        public static void Raise(Control c, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void Type(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnLeave");
        }

        /// <summary>Answers the next modal dialog of type F with the given action, once it is shown.</summary>
        public static void AnswerDialog<F>(Action<F> answer, Func<F, bool> which = null) where F : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var dlg = System.Windows.Forms.Application.OpenForms.OfType<F>().FirstOrDefault(f => f.Modal && (which == null || which(f)));
                if (dlg == null) return;
                System.Windows.Forms.Application.Idle -= idle;
                answer(dlg);
            };
            System.Windows.Forms.Application.Idle += idle;
        }

        public void Dispose()
        {
            window?.Dispose();
            File.Delete(Database);
        }
    }
}
