using System.Data;
using System.IO;
using Xunit;

namespace ELVOLIN.Tests
{
    public class RulesTests
    {
        [Fact]
        public void ValidateItemAcceptsValuesInAnyRangeAndReportsTheRest()
        {
            using (new TestHost())
            {
                float inRange = 5f;
                Assert.True(UTILS.ValidateItem(ref inRange, 1f, 10f, "Field"));
                float outside = 11f;
                Assert.False(UTILS.ValidateItem(ref outside, 1f, 10f, "Field"));
                Assert.Equal("Field. 11 is out of range: 1 .. 10; ", TestHost.LastMessage);
                short second = 25;
                Assert.True(UTILS.ValidateItem(ref second, "Gap", new short[] { 1, 10, 20, 30 }));
                short between = 15;
                Assert.False(UTILS.ValidateItem(ref between, "Gap", new short[] { 1, 10, 20, 30 }));
                Assert.Equal("Gap. 15 is out of range: 1 .. 10; 20 .. 30; ", TestHost.LastMessage);
            }
        }

        private static DataTable Curve(params float[] xy)
        {
            var t = new DataTable();
            t.Columns.Add("x", typeof(float));
            t.Columns.Add("y", typeof(float));
            t.Columns.Add("slope", typeof(float));
            for (int i = 0; i < xy.Length; i += 2) t.Rows.Add(xy[i], xy[i + 1], 0f);
            return t;
        }

        [Fact]
        public void FindMarkersGivesTheXOfAPercentMarkerAndTheYOfAnAbsoluteOne()
        {
            var data = Curve(0, 0, 100, 50, 200, 100, 300, 100);
            string markers = "50%;200;";
            float[] v = modMain.FindMarkers(ref markers, ref data);
            Assert.Equal(new[] { 100f, 100f }, v);
        }

        [Fact]
        public void CalculateSlopeStoresEachStepsSlopeAndRepeatsTheLast()
        {
            var data = Curve(0, 0, 10, 20, 20, 30, 20, 40);
            short x = 0, y = 1, slope = 2;
            Assert.Equal(1, modMain.CalculateSlope(ref data, ref x, ref y, ref slope));
            Assert.Equal(2f, data.Rows[0][2]);
            Assert.Equal(1f, data.Rows[1][2]);
            Assert.Equal(10000f, data.Rows[2][2]);
            Assert.Equal(10000f, data.Rows[3][2]);
            var one = Curve(10, 20);
            using (new TestHost())
            {
                Assert.Equal(0, modMain.CalculateSlope(ref one, ref x, ref y, ref slope));
                Assert.Null(TestHost.LastMessage);
            }
        }

        [Fact]
        public void PrepareforReimSumInsertsTheZeroCrossings()
        {
            var xy = new float[,] { { 0, -1 }, { 1, 1 }, { 2, 3 }, { 3, -1 } };
            short x = 0, y = 1;
            var b = modMain.PrepareforReimSum(ref xy, ref x, ref y);
            Assert.Equal(6, b.GetLength(0));
            Assert.Equal(0.5f, b[1, 0]);
            Assert.Equal(0f, b[1, 1]);
            Assert.Equal(2.75f, b[4, 0]);
            Assert.Equal(-1f, b[5, 1]);
        }

        [Fact]
        public void ParseNextSplitsAtTheFirstDelimiterOrABlank()
        {
            string line = "A12-RevB-7", delim = "-";
            Assert.Equal("A12", modMain.ParseNext(ref line, ref delim));
            Assert.Equal("RevB-7", line);
            Assert.Equal("RevB", UTILS.GetSchRev("A12-RevB-7"));
            string words = "one two", none = "";
            Assert.Equal("one", modMain.ParseNext(ref words, ref none));
            string last = "end";
            Assert.Equal("end", modMain.ParseNext(ref last, ref delim));
            Assert.Equal("", last);
        }

        [Fact]
        public void CriticalMarkersRegisterOneResultNameForEachNumericMarker()
        {
            using (new TestHost())
            {
                var lsatf = new clsLSATF { CriticalMarkers = "50%;x;1200" };
                Assert.Contains(new Quasi97.ResultName("Critical Field 1"), lsatf.colResultNames);
                Assert.DoesNotContain(new Quasi97.ResultName("Critical Field 2"), lsatf.colResultNames);
                Assert.Contains(new Quasi97.ResultName("Critical Field 3"), lsatf.colResultNames);
                var lsati = new clsLSATI { CriticalMarkers = "20" };
                Assert.Contains(new Quasi97.ResultName("Critical Value [1]"), lsati.colResultNames);
                var yat = new clsYAT { CriticalMarkers = "30;30" };
                Assert.Contains(new Quasi97.ResultName("Critical Field Pos 2"), yat.colResultNames);
                Assert.Contains(new Quasi97.ResultName("Critical Field Neg 2"), yat.colResultNames);
            }
        }

        [Fact]
        public void LicenceFileWithoutAMatchingLineIsRefused()
        {
            using (new TestHost())
            {
                string dir = Path.Combine(Path.GetTempPath(), "elvolin-lic");
                modMain.AppDataPath = dir;
                File.WriteAllText(dir + "\\ELVOLIN.LIC", "12-3456-789 RIA2010-0001\r\n");
                try
                {
                    string app = "ELVOLIN", key = "";
                    Assert.False(SYSLICEN.GetListOfValidSN(ref app, ref key));
                    Assert.StartsWith("Invalid License Number for ELVOLIN.", SYSLICEN.frLicense.LicErrPnl.Text);
                    bool quiet = true;
                    Assert.False(SYSLICEN.VerifySN("RIA2010-0001", ref quiet));
                }
                finally
                {
                    File.Delete(dir + "\\ELVOLIN.LIC");
                }
            }
        }
    }
}
