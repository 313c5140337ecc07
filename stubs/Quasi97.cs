// Stand-in for the Quasi97 host program's API (namespace Quasi97), which loads the ELVOLIN plug-in.
// Only the members that ELVOLIN calls; the bodies keep the host's state so that the plug-in's code runs.
// Every `new Application()` is a handle to the same host: its state lives in static fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Mono.Data.Sqlite;

namespace Quasi97
{
    public class Application
    {
        private static readonly QuasiCls quasiParameters = new QuasiCls();
        private static readonly clsNormalization normalization = new clsNormalization();
        private static readonly clsQSTHardware qstHardware = new clsQSTHardware();
        private static readonly clsHardwareParams hardware = new clsHardwareParams();
        private static readonly clsOptionsParameters optionsParameters = new clsOptionsParameters();
        private static readonly clsSystemParameters systemParameters = new clsSystemParameters();
        private static readonly clsMainModule mainModule = new clsMainModule();
        private static readonly Grading grading = new Grading();
        private static readonly clsStatus status = new clsStatus();
        private static clsQSTTestNET curTest;

        /// <summary>Every prompt given to UserMsgBox, in order (the host's message log).</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>False while tests run: prompts are only logged, no message box waits.</summary>
        public static bool ShowMessages = true;

        public QuasiCls QuasiParameters => quasiParameters;
        public clsNormalization Normalization => normalization;
        public clsQSTHardware QSTHardware => qstHardware;
        public clsHardwareParams Hardware => hardware;
        public clsOptionsParameters OptionsParameters => optionsParameters;
        public clsSystemParameters SystemParameters => systemParameters;
        public clsMainModule GetMainModNew => mainModule;
        public Grading GradingParameters => grading;
        public clsStatus QstStatus => status;

        public clsQSTTestNET CurTestParameters
        {
            get { return curTest; }
            set { curTest = value; }
        }

        public int UserMsgBox(string prompt, int style, string title, int x)
        {
            Messages.Add(prompt);
            if (!ShowMessages) return 1;
            return (int)MessageBox.Show(prompt, title, MessageBoxButtons.OK);
        }
    }

    /// <summary>The host's own field supply.</summary>
    public class clsQSTHardware
    {
        private float field;
        public float MinField => -5000f;
        public float MaxField => 5000f;
        public short FieldChannel => 0;
        public void SetField(short channel, float value) { field = value; }
        public float GetField(short channel) => field;
    }

    public class QuasiCls
    {
        public object CurInfo;
        public short CurrentHead => 0;
        public bool AbortTest => false;
        public bool ProductionMode => false;
        public void LogResults(ref object test, short a = 1, short b = 1, short c = 1, bool d = false) { }
    }

    public class clsNormalization
    {
        public void InitTest(ref string testId, ref short setup) { }
        public void GetAdaptParam(ref string testId, ref short setup, ref string name, ref object value) { }
        public void AddResultforRecordNET(ref string testId, ref short setup, ref string name, ref ResultNet result) { }
        public void RegisterDependentParams(ref string testId, ref short setup, string key, ref string defaultValue, ref string variableName, ref bool adaptEnabled, ref string units, ref string description) { }
    }

    public class clsHardwareParams
    {
        public bool SensorsEnabled { get; set; } = true;
    }

    public class clsOptionsParameters
    {
        public bool AutoClearResults => true;
        public string[] ExportStatsFromOptions() => new string[0];
    }

    public class clsSystemParameters
    {
        public float MaximumField => 5000f;
        public float DefaultField { get; set; }
    }

    public class clsMainModule
    {
        private static Form rootForm;
        /// <summary>The host's main window (the example sets its own); a hidden form until one is set.</summary>
        public Form RootForm
        {
            get { return rootForm ?? (rootForm = new Form()); }
            set { rootForm = value; }
        }
        public void PreHeatTimerJoin() { }
    }

    public class Grading
    {
        public void GradeTestNet(ref clsQSTTestNET test, short compType = 0) { }
    }

    public class clsStatus
    {
        public string Message { get; set; }
    }

    public class ResultName
    {
        public readonly string Name;
        public ResultName(string name) { Name = name; }
        public override bool Equals(object obj) => obj is ResultName r && r.Name == Name;
        public override int GetHashCode() => (Name ?? "").GetHashCode();
    }

    public class clsTestParam
    {
        public interface iValConverter { }

        public clsTestParam(string label, string propertyName, ref object owner, ref Type paramType, bool editable, bool visible, object reserved = null, iValConverter converter = null)
        {
        }
    }

    public class ResultNet
    {
        public DataTable Data = new DataTable("Data");
        /// <summary>One row a result: its name, then its value.</summary>
        public DataTable Results = new DataTable("Result");
        public bool UseAllDataValues = true;
        public float DataValueToIgnore;

        public ResultNet()
        {
            Results.Columns.Add("Name");
            Results.Columns.Add("Value");
        }

        public void AddResult(string name, object value, ref short idx, bool flag = false) { Results.Rows.Add(name, value); }
        public void AddParameters(List<clsTestParam> parameters) { }
        public void AddStressParameters(ref clsStress stress, string stressId) { }
        public void CalcStats(string tableName, ref int firstRow) { }
        public void AddInfo(ref clsQSTTestNET test, float elapsedSeconds, ref object curInfo) { }
    }

    public class CStopWatchMM
    {
        private readonly Stopwatch watch = Stopwatch.StartNew();
        public void Reset() { watch.Restart(); }
        public float ElapsedTimems() => (float)watch.Elapsed.TotalMilliseconds;
        public void Wait(float ms) { System.Threading.Thread.Sleep((int)ms); }
    }

    /// <summary>A test's stress sequence; the stand-in has one item that the editor switches on or off.</summary>
    public class clsStress
    {
        private bool itemEnabled;
        public string ID { get; set; }
        public short OwnerSetupNumber { get; set; }
        public string OwnerTestID { get; set; }

        public void RunStress(ref short stage) { }
        public bool HasEnabledStressItems() => itemEnabled;
        public void DeleteStressFromDB() { itemEnabled = false; }
        public void RestoreParameters(string testId, short setup) { }
        public void StoreParametersNew(ref string testId, ref short setup) { }
        public void SetDBase(string newDBase, ref object voidParam) { }

        public void ShowForm()
        {
            using (var frm = new Form { Text = "Stress Editor - " + ID, ClientSize = new Size(240, 80), FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var chk = new CheckBox { Text = "Stress item enabled", Checked = itemEnabled, Location = new Point(12, 12), AutoSize = true };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 45) };
                frm.Controls.AddRange(new Control[] { chk, ok });
                frm.AcceptButton = ok;
                if (frm.ShowDialog() == DialogResult.OK) itemEnabled = chk.Checked;
            }
        }
    }

    public abstract class clsQSTTestNET
    {
        public delegate void dClearResults(bool doRefreshMenu);

        /// <summary>Raised when the test's results are cleared; the host's form listens.</summary>
        public event dClearResults ResultsCleared;

        public short Setup;
        public List<clsTestParam> colParameters = new List<clsTestParam>();
        public List<ResultNet> colResults = new List<ResultNet>();
        public List<ResultName> colResultNames = new List<ResultName>();
        public string[] StatsToHide { get; set; }
        public string UserName => TestID;
        public string Key => TestIDandSetup;
        public string TestIDandSetup => TestID + " " + Setup;

        public virtual int Cycles { get; set; }
        public abstract string TestID { get; }
        public abstract bool TestNotAvailable { get; }
        public abstract short ContainsGraph { get; }
        public abstract bool ContainsResultPerCycle { get; }
        public abstract bool DualChannelCapable { get; }
        public abstract uint FeatureVector { get; }
        public abstract void RunTest();
        public abstract void RestoreParameters();
        public abstract void StoreParameters();
        public abstract void RemoveRecord();
        public abstract List<short> CheckRecords(string NewDBase);
        public abstract void ClearResults(bool doRefreshPlot = false);
        public abstract void SetDBase(ref string NewDBase, ref object voidParam);
        public abstract void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType);

        protected void RaiseNewDataAvailable(int resultsCount, int graphIdx = 0, int cycleIdx = -1, int subsetIdx = 0) { }
        protected void RaiseNewInfoAvailable() { }
        protected void RaiseNewResultsAvailable(int[] resultIdx) { }
        protected void RaiseResultsCleared(bool doRefreshPlot) { ResultsCleared?.Invoke(doRefreshPlot); }

        /// <summary>The host registers the result names that the given object's string fields hold.</summary>
        protected void RegisterResults(ref object namesObject)
        {
            foreach (var f in namesObject.GetType().GetFields().Where(f => f.FieldType == typeof(string)))
            {
                var rn = new ResultName((string)f.GetValue(namesObject));
                if (!colResultNames.Contains(rn)) colResultNames.Add(rn);
            }
        }

        protected void GenericSetDBase<T>(ref T DBptr, string NewDBase) where T : DbConnection, new()
        {
            DBptr = new T { ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + NewDBase };
        }

        /// <summary>Deletes this test's rows (of this Setup, and of this TestID where the table has that column).</summary>
        protected void GenericRemoveRecord<T>(ref T DBptr, string tableName) where T : DbConnection
        {
            if (DBptr == null) return;
            bool wasOpen = DBptr.State == ConnectionState.Open;
            if (!wasOpen) DBptr.Open();
            try
            {
                using (var cmd = DBptr.CreateCommand())
                {
                    cmd.CommandText = "DELETE FROM [" + tableName + "] WHERE Setup=" + Setup + TestFilter(DBptr, tableName);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (!wasOpen) DBptr.Close();
            }
        }

        /// <summary>The setups that have a record of this test in the given database.</summary>
        protected List<short> GenericCheckRecords(string NewDBase, string tableName)
        {
            var setups = new List<short>();
            using (var conn = new SqliteConnection("Data Source=" + NewDBase))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT DISTINCT Setup FROM [" + tableName + "] WHERE 1=1" + TestFilter(conn, tableName) + " ORDER BY Setup";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) setups.Add(Convert.ToInt16(r[0]));
                }
            }
            return setups;
        }

        private string TestFilter(DbConnection conn, string tableName)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM [" + tableName + "] WHERE 1=0";
                using (var r = cmd.ExecuteReader())
                    for (int i = 0; i < r.FieldCount; i++)
                        if (r.GetName(i) == "TestID") return " AND TestID='" + TestID.Replace("'", "''") + "'";
            }
            return "";
        }

        public static void RefreshStatColumns(ref DataGridView grid, string[] statsToHide)
        {
            foreach (DataGridViewColumn col in grid.Columns)
                col.Visible = statsToHide == null || !statsToHide.Contains(col.Name);
        }
    }

    /// <summary>The host's frame of a test form: parameters and results on the right, the chart on the left.</summary>
    public class ucGenericTestForm : UserControl
    {
        /// <summary>A push button that shows the checked state its form gives it.</summary>
        public class CheckedButton : CheckBox
        {
            public CheckedButton()
            {
                Appearance = Appearance.Button;
                AutoCheck = false;
            }
        }

        public SplitContainer pnlMain { get; } = new SplitContainer { Dock = DockStyle.Fill };
        public SplitContainer pnlParamResult { get; } = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        public SplitContainer pnlInfoPlot { get; } = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        public TabControl tbResults { get; } = new TabControl { Dock = DockStyle.Fill };
        public Pesgo grfdata { get; set; } = new Pesgo { Dock = DockStyle.Fill };
        public DataGridView grdStats { get; set; } = new DataGridView { Dock = DockStyle.Fill };
        public List<ResultNet> SubsetRsltCrossRef { get; } = new List<ResultNet>();
        public MethodInvoker Activate;
        public string OwnerTestKey { get; set; }
        public bool grfDataRefreshed { get; set; }

        public ucGenericTestForm()
        {
            var stats = new TabPage("Statistics");
            stats.Controls.Add(grdStats);
            tbResults.TabPages.Add(stats);
            pnlParamResult.Panel2.Controls.Add(tbResults);
            pnlInfoPlot.Panel1.Controls.Add(grfdata);
            pnlMain.Panel1.Controls.Add(pnlInfoPlot);
            pnlMain.Panel2.Controls.Add(pnlParamResult);
            Controls.Add(pnlMain);
        }

        /// <summary>Shows the form's own buttons that stand over the chart in front of it.</summary>
        public virtual void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
        {
            foreach (var b in Controls.OfType<CheckedButton>().ToList()) b.BringToFront();
            clsQSTTestNET test = OwnerTestptr;
            test.ResultsCleared += OnResultsCleared;
            Disposed += (s, e) => test.ResultsCleared -= OnResultsCleared;
        }

        protected virtual void OnResultsCleared(bool doRefreshMenu) { }
        public void DisplayResults(int[] resultIdx = null) { }
        public void DisplayInfo() { }
    }
}
