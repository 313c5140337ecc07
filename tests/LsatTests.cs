using System.Drawing;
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
        public void PreconditioningOnlyDisablesFieldAndWriteCurrent()
        {
            using (var host = new TestHost())
            {
                var form = host.Open<ucLSAT>(host.Test("LSAT"));
                form.chkNoSetParam.Checked = true;
                Assert.True(form.OwnerTest.NoSetParam);
                Assert.False(form.txtSatField.Enabled);
                Assert.False(form.txtWriteCurrent.Enabled);
                form.chkNoSetParam.Checked = false;
                Assert.True(form.txtSatField.Enabled);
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
    }
}
