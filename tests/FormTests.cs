using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials.Enums;
using Quasi97;
using Xunit;

namespace ELVOLIN.Tests
{
    /// <summary>The jobs that every test form shares, run for each test through the example host.</summary>
    public class FormTests
    {
        // TestID | the boxes on a new database | edits that persist | an out-of-range edit | its message
        public static IEnumerable<object[]> Forms => new[]
        {
            new object[] { "LSAT", "txtAverages=1|txtSatField=0|txtWriteCurrent=0|chkNoSetParam=False",
                "txtAverages=25|txtSatField=1200|txtWriteCurrent=30|chkNoSetParam=True",
                "txtAverages=5000", " Samples. 5000 is out of range: 1 .. 1000; " },
            new object[] { "LSATF", "txtAverages=1|txtFieldFrom=0|txtFieldTo=0|txtInc=1|chkDiscrete=False|txtFieldDiscrete=|txtAngle=0|txtWriteCurrent=0|txtCriticalField=",
                "txtAverages=10|txtFieldFrom=-200|txtFieldTo=200|txtInc=50|txtFieldDiscrete=-100;0;100|chkDiscrete=True|txtAngle=45|txtWriteCurrent=20|txtCriticalField=50%;100",
                "txtAverages=300", "Averages. 300 is out of range: 1 .. 250; " },
            new object[] { "LSATI", "txtAverages=1|txtCycles=1|txtField=0|txtAngle=0|txtWriteFrom=0|txtWriteTo=0|txtWriteInc=1|chkDiscrete=False|txtWriteDiscrete=|txtCriticalBias=",
                "txtAverages=20|txtCycles=3|txtField=1500|txtAngle=-30|txtWriteFrom=-40|txtWriteTo=40|txtWriteInc=5|txtWriteDiscrete=-10;10|chkDiscrete=True|txtCriticalBias=25%",
                "txtWriteTo=500", "WriteTO. 500 is out of range: -100 .. 100; " },
            new object[] { "YAT", "txtAverages=1|txtField=0|txtFieldFrom=0|txtFieldTo=0|txtInc=1|chkDiscrete=False|txtFieldDiscrete=|txtWriteCurrent=0|txtCriticalField=",
                "txtAverages=5|txtField=800|txtFieldFrom=-90|txtFieldTo=90|txtInc=15|txtFieldDiscrete=0;45;90|chkDiscrete=True|txtWriteCurrent=-25|txtCriticalField=30",
                "txtFieldFrom=400", "FieldFrom. 400 is out of range: -360 .. 360; " },
            new object[] { "YAT Sweep", "txtAverages=1|txtField=0|txtFieldFrom=0|txtFieldTo=0|txtInc=0|chkDiscrete=False|txtFieldDiscrete=|txtWriteFrom=0|txtWriteTo=0|txtWriteInc=0|chkWrDiscrete=False|txtWriteDiscrete=|txtCriticalField=",
                "txtAverages=6|txtField=700|txtFieldFrom=-45|txtFieldTo=45|txtInc=15|txtFieldDiscrete=0;90|chkDiscrete=True|txtWriteFrom=-20|txtWriteTo=20|txtWriteInc=5|txtWriteDiscrete=-5;5|chkWrDiscrete=True|txtCriticalField=40",
                "txtAverages=300", "YAT Sweep 1Averages. 300 is out of range: 1 .. 250; " },
            new object[] { "YDT", "txtAverages=1|txtWriteCurrent=0|txtFieldFrom=0|txtFieldTo=0|txtInc=0|chkDiscrete=False|txtFieldDiscrete=",
                "txtAverages=3|txtWriteCurrent=15|txtFieldFrom=-100|txtFieldTo=100|txtInc=20|txtFieldDiscrete=-50;50|chkDiscrete=True",
                "txtWriteCurrent=101", "Write Current. 101 is out of range: -100 .. 100; " },
            new object[] { "MMT", "txtAverages=1|txtAngle=0|txtField=0|txtWriteCurrent=0|txtFieldFrom=0|txtFieldTo=0|txtInc=1|chkDiscrete=False|txtFieldDiscrete=|txtCritValues=",
                "txtAverages=4|txtAngle=10|txtField=900|txtWriteCurrent=12|txtFieldFrom=-300|txtFieldTo=300|txtInc=100|txtFieldDiscrete=-300;300|chkDiscrete=True|txtCritValues=50%",
                "txtFieldFrom=9000", "ParamFrom. 9000 is out of range: -5000 .. 5000; " },
            new object[] { "YHDFT", "txtAverages=1|txtCycles=1|txtSatField=0|txtWriteCurrent=0|txtAngle=0",
                "txtAverages=2|txtCycles=4|txtSatField=1000|txtWriteCurrent=8|txtAngle=20",
                "txtCycles=300", "Cycles. 300 is out of range: 1 .. 255; " },
            new object[] { "YHDIT", "txtAverages=1|txtCycles=1|txtSatField=0|txtWriteCurrent=0|txtAngle=0",
                "txtAverages=2|txtCycles=5|txtSatField=-1000|txtWriteCurrent=9|txtAngle=-20",
                "txtAngle=200", "FieldAngle. 200 is out of range: -180 .. 180; " },
            new object[] { "Writer_Res", "txtAverages=1|txtSatField=0|txtWriteCurrent=0",
                "txtAverages=50|txtSatField=-2500|txtWriteCurrent=35",
                "txtAverages=1001", " Samples. 1001 is out of range: 1 .. 1000; " },
            new object[] { "CYCET", "txtAverages=1|txtFieldFrom=0|txtFieldTo=0|txtInc=0|chkDiscrete=False|txtFieldDiscrete=|txtCriticalField=|txtWriteFrom=0|txtWriteTo=0|txtWriteInc=0|chkWrDiscrete=False|txtWriteDiscrete=",
                "txtAverages=7|txtFieldFrom=-600|txtFieldTo=600|txtInc=200|txtFieldDiscrete=-600;600|chkDiscrete=True|txtCriticalField=50%|txtWriteFrom=-30|txtWriteTo=30|txtWriteInc=10|txtWriteDiscrete=-30;30|chkWrDiscrete=True",
                "txtAverages=251", "Averages. 251 is out of range: 1 .. 250; " },
            new object[] { "LFRT", "txtAverages=1|txtWriteCurrent=0|txtSatField=0|txtAngle=0|txtFreqFrom=0|txtFreqTo=0",
                "txtAverages=8|txtWriteCurrent=22|txtSatField=1800|txtAngle=90|txtFreqFrom=10|txtFreqTo=500",
                "txtSatField=6000", "Field. 6000 is out of range: -5000 .. 5000; " },
            new object[] { "TMFT", "txtAverages=1|txtWriteCurrent=0|txtSatField=0|txtAngle=0|txtFreqFrom=0|txtFreqTo=0",
                "txtAverages=9|txtWriteCurrent=-22|txtSatField=1600|txtAngle=-90",
                "txtWriteCurrent=-101", "Write Current. -101 is out of range: -100 .. 100; " },
        };

        public static IEnumerable<object[]> TestIDs => Forms.Select(f => new[] { f[0] });

        private static Control Box(Control form, string name) => form.Controls.Find(name, true).Single();

        private static void Edit(Control form, string edits)
        {
            foreach (var e in edits.Split('|'))
            {
                var kv = e.Split(new[] { '=' }, 2);
                var c = Box(form, kv[0]);
                if (c is CheckBox chk) chk.Checked = bool.Parse(kv[1]);
                else TestHost.Type((TextBox)c, kv[1]);
            }
        }

        private static void AssertShows(Control form, string expected)
        {
            foreach (var e in expected.Split('|'))
            {
                var kv = e.Split(new[] { '=' }, 2);
                var c = Box(form, kv[0]);
                Assert.Equal(e, kv[0] + "=" + (c is CheckBox chk ? chk.Checked.ToString() : c.Text));
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void OpenShowsTheStoredValues(string testId, string shown, string edits, string bad, string message)
        {
            using (var host = new TestHost())
                AssertShows(host.Open<ucGenericTestForm>(host.Test(testId)), shown);
        }

        [Theory, MemberData(nameof(Forms))]
        public void EditsPersistAcrossARestart(string testId, string shown, string edits, string bad, string message)
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucGenericTestForm>(host.Test(testId));
                Edit(form, edits);
                Assert.Empty(Quasi97.Application.Messages);
                host.Close(form);
                host.Start();
                AssertShows(host.Open<ucGenericTestForm>(host.Test(testId)), edits);
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void OutOfRangeValueIsRefusedAndTheOldOneStays(string testId, string shown, string edits, string bad, string message)
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucGenericTestForm>(host.Test(testId));
                string box = bad.Split('=')[0];
                string old = Box(form, box).Text;
                Edit(form, bad);
                Assert.Equal(message, TestHost.LastMessage);
                Assert.Equal(old, Box(form, box).Text);
            }
        }

        [Theory]
        [InlineData("YAT", "txtFirstPointDelay|txtAverages|txtField|txtFieldFrom|txtFieldTo|txtInc|txtWriteCurrent")]
        [InlineData("YAT Sweep", "txtFirstPointDelay|txtAverages|txtField|txtWriteFrom|txtWriteInc|txtWriteTo|txtFieldFrom|txtFieldTo|txtInc|cmbGraph")]
        [InlineData("YDT", "txtFirstPointDelay|txtAverages|txtFieldFrom|txtFieldTo|txtInc|txtWriteCurrent")]
        [InlineData("MMT", "txtField|txtFirstPointDelay|txtAngle|txtAverages|txtFieldFrom|txtFieldTo|txtInc|txtWriteCurrent")]
        [InlineData("YHDFT", "txtFirstPointDelay|txtAngle|txtCycles|txtAverages|txtSatField|txtWriteCurrent")]
        [InlineData("YHDIT", "txtFirstPointDelay|txtAngle|txtCycles|txtAverages|txtSatField|txtWriteCurrent")]
        [InlineData("Writer_Res", "txtSatField|txtWriteCurrent")]
        [InlineData("CYCET", "txtFirstPointDelay|txtAverages|txtFieldFrom|txtFieldTo|txtInc|txtWriteFrom|txtWriteInc|txtWriteTo")]
        [InlineData("LFRT", "txtAngle|txtAverages|txtSatField|txtWriteCurrent|txtFreqFrom|txtFreqTo")]
        [InlineData("TMFT", "txtAngle|txtFreqFrom|txtFreqTo|txtAverages|txtSatField|txtWriteCurrent")]
        [InlineData("LSATF", "txtFirstPointDelay|txtAngle|txtAverages|txtFieldFrom|txtFieldTo|txtInc|txtWriteCurrent")]
        [InlineData("LSATI", "txtCycles|txtFirstPointDelay|txtAngle|txtAverages|txtField|txtWriteFrom|txtWriteInc|txtWriteTo")]
        public void TextThatWontParseKeepsTheStoredValue(string testId, string boxes)
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucGenericTestForm>(host.Test(testId));
                foreach (var name in boxes.Split('|'))
                {
                    var box = Box(form, name);
                    TestHost.Raise(box, "OnLeave");
                    string old = box.Text;
                    box.Text = "x";
                    TestHost.Raise(box, "OnLeave");
                    Assert.Equal(name + "=" + old, name + "=" + box.Text);
                }
            }
        }

        [Fact]
        public void WriterResIterationsThatWontParseKeepTheStoredSamples()
        {
            using (var host = new TestHost())
            {
                var test = (clsWriterRes)host.Test("Writer_Res");
                var form = host.Open<ucGenericTestForm>(test);
                Box(form, "txtAverages").Text = "x";
                Assert.Equal(1, test.Samples);
            }
        }

        [Theory, MemberData(nameof(TestIDs))]
        public void ChartScaleAndPreconditioningButtons(string testId)
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucGenericTestForm>(host.Test(testId));
                TestHost.AnswerDialog<frmChartControl>(dlg =>
                {
                    dlg.chkYManual.Checked = true;
                    dlg.txtYMax.Text = "7";
                    dlg.cmdOK.PerformClick();
                });
                var chartButton = (CheckBox)Box(form, "cmdChartControl");
                TestHost.Raise(chartButton, "OnClick");
                Assert.True(chartButton.Checked);
                Assert.Equal(ManualScaleControl.MinMax, form.grfdata.PeGrid.Configure.ManualScaleControlY);
                Assert.Equal(7.0, form.grfdata.PeGrid.Configure.ManualMaxY);

                TestHost.AnswerDialog<Form>(dlg =>
                {
                    dlg.Controls.OfType<CheckBox>().Single().Checked = true;
                    ((Button)dlg.AcceptButton).PerformClick();
                }, f => f.Text.StartsWith("Stress Editor"));
                var stressButton = (CheckBox)Box(form, "btnPreConditioning");
                TestHost.Raise(stressButton, "OnClick");
                Assert.True(stressButton.Checked);
                host.Close(form);

                host.Start();
                form = host.Open<ucGenericTestForm>(host.Test(testId));
                Assert.True(((CheckBox)Box(form, "cmdChartControl")).Checked);
            }
        }

        [Theory, MemberData(nameof(TestIDs))]
        public void RunStopsAtTheLicenceCheck(string testId)
        {
            using (var host = new TestHost())
            {
                var test = host.Test(testId);
                host.Open<ucGenericTestForm>(test);
                new Quasi97.Application().CurTestParameters = test;
                test.RunTest();
                Assert.StartsWith("Invalid License Number for QST2010 SN: 'RIA2010-0001'", SYSLICEN.frLicense.LicErrPnl.Text);
                Assert.Equal("Can Not Run Test, because hardware is not present", TestHost.LastMessage);
                Assert.Empty(test.colResults);
            }
        }

        [Theory, InlineData("YDT"), InlineData("MMT"), InlineData("YHDFT"), InlineData("YHDIT")]
        public void ClearedResultsResetTheFormsChart(string testId)
        {
            using (var host = new TestHost())
            {
                var test = host.Test(testId);
                var form = host.Open<ucGenericTestForm>(test);
                form.grfdata.PeData.Points = 40;
                test.ClearResults(true);
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(1, form.grfdata.PeData.Points);
                Assert.Equal(3, form.grfdata.PeData.Subsets);
            }
        }

        [Theory]
        [InlineData("LSAT", 1, "Blue", 9), InlineData("LSATF", 1, "Blue", 9), InlineData("LSATI", 1, "Blue", 9), InlineData("YAT", 1, "Blue", 9)]
        [InlineData("YDT", 2, "Red", 0), InlineData("MMT", 2, "Lime", 9), InlineData("YHDFT", 3, "Red", 2), InlineData("YHDIT", 1, "YellowGreen", 9)]
        [InlineData("Writer_Res", 1, "Blue", 9), InlineData("CYCET", 1, "Blue", 9), InlineData("LFRT", 1, "Blue", 9), InlineData("TMFT", 1, "Blue", 9)]
        public void HostCallsListRemoveClearAndColour(string testId, int dataColumn, string colour, int expectedLineType)
        {
            using (var host = new TestHost())
            {
                host.Close(host.Open<ucGenericTestForm>(host.Test(testId), 1));
                var test = host.Test(testId);
                host.Close(host.Open<ucGenericTestForm>(test, 3));
                Assert.Equal(new short[] { 1, 3 }, test.CheckRecords(host.Database));
                test.RemoveRecord();
                Assert.Equal(new short[] { 1 }, test.CheckRecords(host.Database));
                Assert.Equal(0L, host.Count("SELECT COUNT(*) FROM ChartOptions WHERE Setup=3"));

                test.colResults.Add(new ResultNet());
                Color cl = Color.Empty;
                int lineType = -1;
                test.GetSeriesColor(1, dataColumn, ref cl, ref lineType);
                Assert.Equal(Color.FromName(colour).ToArgb(), cl.ToArgb());
                Assert.Equal(expectedLineType, lineType);
                test.ClearResults();
                Assert.Empty(test.colResults);
            }
        }
    }
}
