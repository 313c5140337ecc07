// The example host: what Quasi97 does to open one ELVOLIN test.
// Usage: mono ELVOLIN.Example.exe <TestID> <setup database> [setup number]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Quasi97;

namespace ELVOLIN.Example
{
    public static class Host
    {
        /// <summary>Makes a setup database from the plug-in's schema if the path has none.</summary>
        public static void CreateSetupDatabase(string path)
        {
            if (File.Exists(path)) return;
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "schema.sql"));
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = schema;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Calls the plug-in's start, modMain.Main, by reflection.</summary>
        public static Assembly StartPlugin()
        {
            Assembly plugin = Assembly.Load("ELVOLIN");
            plugin.GetType("ELVOLIN.modMain").GetMethod("Main").Invoke(null, null);
            return plugin;
        }

        /// <summary>The test with the given TestID ("RIA-2008 Setup" is modMain.GLSATest).</summary>
        public static clsQSTTestNET CreateTest(Assembly plugin, string testId)
        {
            if (testId == "RIA-2008 Setup")
                return (clsQSTTestNET)plugin.GetType("ELVOLIN.modMain").GetField("GLSATest").GetValue(null);
            foreach (Type t in plugin.GetTypes().Where(t => t.IsSubclassOf(typeof(clsQSTTestNET)) && !t.IsAbstract))
            {
                var test = (clsQSTTestNET)Activator.CreateInstance(t);
                if (test.TestID == testId) return test;
            }
            throw new ArgumentException("No ELVOLIN test has the TestID " + testId);
        }

        /// <summary>Sets the test's setup and database, creates its form (uc + class name without cls) and initializes it.</summary>
        public static ucGenericTestForm OpenTest(Assembly plugin, clsQSTTestNET test, short setup, string database)
        {
            test.Setup = setup;
            object none = null;
            test.SetDBase(ref database, ref none);
            string formName = "uc" + test.GetType().Name.Substring(3);
            Type formType = plugin.GetTypes().First(t => string.Equals(t.Name, formName, StringComparison.OrdinalIgnoreCase));
            var form = (ucGenericTestForm)Activator.CreateInstance(formType);
            form.RunTimeInit(ref test);
            return form;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ELVOLIN.Example.exe <TestID> <setup database> [setup number]");
                return;
            }
            string database = Path.GetFullPath(args[1]);
            short setup = args.Length > 2 ? short.Parse(args[2]) : (short)1;
            System.Windows.Forms.Application.EnableVisualStyles();
            CreateSetupDatabase(database);
            var window = new Form { Text = "Quasi97 - " + args[0], Width = 900, Height = 700 };
            var qst = new Quasi97.Application();
            qst.GetMainModNew.RootForm = window;
            Assembly plugin = StartPlugin();
            clsQSTTestNET test = CreateTest(plugin, args[0]);
            ucGenericTestForm form = OpenTest(plugin, test, setup, database);
            var run = new Button { Text = "Run", Dock = DockStyle.Top };
            run.Click += (s, e) => { qst.CurTestParameters = test; test.RunTest(); };
            form.Dock = DockStyle.Fill;
            window.Controls.Add(form);
            window.Controls.Add(run);
            window.FormClosed += (s, e) => form.Dispose();
            System.Windows.Forms.Application.Run(window);
        }
    }
}
