using System.Drawing;
using Quasi97;
using Xunit;

namespace ELVOLIN.Tests
{
    public class DualPlotTests
    {
        [Fact]
        public void StatChartPointOfTheTestAppearsOnTheResultsChart()
        {
            using (var host = new TestHost())
            {
                var test = (clsYATS)host.Test("YAT Sweep");
                var form = host.Open<ucYATs>(test);
                var rslt = new ResultNet();
                short idx = 1;
                rslt.AddResult("Critical Angle", 12.5f, ref idx);
                rslt.Results.Columns.Add("30");
                rslt.Results.Rows[0][2] = 17.5f;
                test.colResults.Insert(0, rslt);

                test.RaiseNewStatChartPoint(1, 0, 1, 0, "Critical Angle");
                test.RaiseNewStatChartPoint(1, 0, 2, 0, "Critical Angle");
                Assert.Equal(2, form.grfResults.PeData.Points);
                Assert.Equal(new[] { 1f, 2f }, new[] { form.grfResults.PeData.X[0, 0], form.grfResults.PeData.X[0, 1] });
                Assert.Equal(new[] { 12.5f, 17.5f }, new[] { form.grfResults.PeData.Y[0, 0], form.grfResults.PeData.Y[0, 1] });
                Assert.Equal("Critical Angle", form.grfResults.PeString.YAxisLabel);
            }
        }

        [Fact]
        public void SeriesColoursAreShadesOfOneColourAcrossTheDataColumns()
        {
            using (var host = new TestHost())
            {
                var test = host.Test("YAT Sweep");
                var rslt = new ResultNet();
                foreach (var c in new[] { "Write", "0", "45", "90" }) rslt.Data.Columns.Add(c);
                test.colResults.Add(rslt);
                Color first = Color.Empty, last = Color.Empty;
                int lineType = 9;
                test.GetSeriesColor(1, 1, ref first, ref lineType);
                test.GetSeriesColor(1, 3, ref last, ref lineType);
                Assert.Equal(modMain.VividColors[2].ToArgb(), first.ToArgb());
                Assert.Equal(Color.FromArgb(238, 170, 170).ToArgb(), last.ToArgb());
                Assert.Equal(0, lineType);
            }
        }
    }
}
