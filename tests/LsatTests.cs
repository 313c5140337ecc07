using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials.Enums;
using Xunit;

namespace ELVOLIN.Tests
{
    public class LsatTests
    {
        [Fact]
        public void StartShowsTheEvaluationNoticeAndSetsUpTheHardware()
        {
            using (new TestHost())
            {
                Assert.True(modMain.LicenseProblemAbort);
                Assert.True(SYSLICEN.frLicense.Visible);
                Assert.StartsWith("This is an evaluation copy.  It is expired", SYSLICEN.frLicense.LicErrPnl.Text);
                Assert.Equal(Color.Blue, modMain.VividColors[0]);
                Assert.NotNull(modMain.QSplitHDW);
                Assert.NotNull(modMain.RIAHDW);
                Assert.Equal(modMain.LSAT_Special, modMain.GLSATest.TestID);
            }
        }

        [Fact]
        public void OpenShowsTheSchemaDefaults()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                Assert.Equal("1", form.txtAverages.Text);
                Assert.Equal("0", form.txtSatField.Text);
                Assert.Equal("0", form.txtWriteCurrent.Text);
                Assert.False(form.chkNoSetParam.Checked);
                Assert.Equal("Field (Oe)", form.lblTheshold.Text);
            }
        }

        [Fact]
        public void EditedParametersPersistAcrossARestart()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                form.txtAverages.Text = "25";
                TestHost.Type(form.txtSatField, "1200");
                TestHost.Type(form.txtWriteCurrent, "30");
                form.chkNoSetParam.Checked = true;
                Assert.False(form.txtSatField.Enabled);
                Assert.False(form.txtWriteCurrent.Enabled);
                host.Close(form);

                host.Start();
                form = host.Open<ucLSAT>(host.Test("LSAT"));
                Assert.Equal("25", form.txtAverages.Text);
                Assert.Equal("1200", form.txtSatField.Text);
                Assert.Equal("30", form.txtWriteCurrent.Text);
                Assert.True(form.chkNoSetParam.Checked);
                Assert.False(form.txtSatField.Enabled);
            }
        }

        [Fact]
        public void OutOfRangeValuesAreRefusedWithTheMessage()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                form.txtAverages.Text = "5000";
                Assert.Equal(" Samples. 5000 is out of range: 1 .. 1000; ", TestHost.LastMessage);
                Assert.Equal("1", form.txtAverages.Text);
                TestHost.Type(form.txtWriteCurrent, "150");
                Assert.Contains("Write Current. 150 is out of range: -100 .. 100; ", TestHost.LastMessage);
                Assert.Equal("0", form.txtWriteCurrent.Text);
            }
        }

        [Fact]
        public void ChartScaleDialogScalesTheChartAndPersists()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                TestHost.AnswerDialog<frmChartControl>(dlg =>
                {
                    dlg.chkXManual.Checked = true;
                    dlg.txtXMin.Text = "2";
                    dlg.txtXMax.Text = "40";
                    dlg.chkYManual.Checked = true;
                    dlg.txtYMin.Text = "-5";
                    dlg.txtYMax.Text = "5";
                    dlg.cmdOK.PerformClick();
                });
                TestHost.Raise(form.cmdChartControl, "OnClick");
                var config = form.grfdata.PeGrid.Configure;
                Assert.Equal(ManualScaleControl.MinMax, config.ManualScaleControlX);
                Assert.Equal(ManualScaleControl.MinMax, config.ManualScaleControlY);
                Assert.Equal(40.0, config.ManualMaxX);
                Assert.Equal(-5.0, config.ManualMinY);
                Assert.True(form.cmdChartControl.Checked);
                host.Close(form);

                host.Start();
                form = host.Open<ucLSAT>(host.Test("LSAT"));
                Assert.True(form.cmdChartControl.Checked);
                Assert.Equal(2.0, form.grfdata.PeGrid.Configure.ManualMinX);
                Assert.Equal(ManualScaleControl.MinMax, form.grfdata.PeGrid.Configure.ManualScaleControlY);
            }
        }

        [Fact]
        public void PreconditioningButtonFollowsTheStressEditor()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                TestHost.AnswerDialog<Form>(dlg =>
                {
                    dlg.Controls.OfType<CheckBox>().Single().Checked = true;
                    ((Button)dlg.AcceptButton).PerformClick();
                }, f => f.Text.StartsWith("Stress Editor"));
                TestHost.Raise(form.btnPreConditioning, "OnClick");
                Assert.True(form.btnPreConditioning.Checked);
                Assert.True(form.OwnerTest.PreConditioning.HasEnabledStressItems());
            }
        }

        [Fact]
        public void RunStopsAtTheLicenceCheck()
        {
            using (var host = new TestHost())
            {
                var test = host.Test("LSAT");
                host.Open<ucLSAT>(test);
                new Quasi97.Application().CurTestParameters = test;
                test.RunTest();
                Assert.StartsWith("Invalid License Number for QST2010 SN: 'RIA2010-0001'", SYSLICEN.frLicense.LicErrPnl.Text);
                Assert.Equal("Can Not Run Test, because hardware is not present", TestHost.LastMessage);
                Assert.Empty(test.colResults);
            }
        }

        [Fact]
        public void SetupTestIsLabelledRefusesToRunAndPersistsSeparately()
        {
            using (var host = new TestHost())
            {
                var setupTest = host.Test("RIA-2008 Setup");
                Assert.Same(modMain.GLSATest, setupTest);
                var form = host.Open<ucLSAT>(setupTest);
                Assert.Equal("Saturation Field (Oe)", form.lblTheshold.Text);
                Assert.Equal("RIA-2008 Setup", form.grfdata.PeString.MainTitle);
                new Quasi97.Application().CurTestParameters = setupTest;
                setupTest.RunTest();
                Assert.Equal("This is ELVOLIN Setup. It can only be used by other ELVOLIN tests.", TestHost.LastMessage);
                TestHost.Type(form.txtSatField, "3000");
                host.Close(form);

                form = host.Open<ucLSAT>(host.Test("LSAT"));
                Assert.Equal("0", form.txtSatField.Text);
                TestHost.Type(form.txtSatField, "1200");
                host.Close(form);

                host.Start();
                Assert.Equal("3000", host.Open<ucLSAT>(host.Test("RIA-2008 Setup")).txtSatField.Text);
            }
        }

        [Fact]
        public void HostCallsListRemoveClearAndColour()
        {
            using (var host = new TestHost())
            {
                var test = (clsLSAT)host.Test("LSAT");
                host.Close(host.Open<ucLSAT>(test, 1));
                var other = (clsLSAT)host.Test("LSAT");
                var form = host.Open<ucLSAT>(other, 3);
                other.TestChartOptions.xon = true;
                host.Close(form);
                Assert.Equal(new short[] { 1, 3 }, other.CheckRecords(host.Database));

                other.RemoveRecord();
                Assert.Equal(new short[] { 1 }, other.CheckRecords(host.Database));
                other.TestChartOptions.xon = false;
                string id = other.TestID;
                short setup = 3;
                other.TestChartOptions.RestoreParameters(ref id, ref setup);
                Assert.False(other.TestChartOptions.xon);

                other.colResults.Add(new Quasi97.ResultNet());
                other.ClearResults();
                Assert.Empty(other.colResults);

                Color cl = Color.Empty;
                int lineType = 0;
                other.GetSeriesColor(10, 0, ref cl, ref lineType);
                Assert.Equal(modMain.VividColors[1], cl);
                Assert.Equal(9, lineType);
            }
        }
    }
}
