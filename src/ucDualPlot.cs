using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;

namespace ELVOLIN
{
    /// <summary>
    /// Test form with a second chart (grfResults) that plots the result that its test raises per cycle
    /// </summary>
    public class ucDualPlot : ucGenericTestForm
    {
        private const string ErrModID = "ucDualPlot:";
        private iDualPlotTest DualTest;
        private List<ResultNet> ResultsCrossRef = new List<ResultNet>();
        private readonly Dictionary<Tuple<ResultNet, int>, List<float>[]> SubsetPoints = new Dictionary<Tuple<ResultNet, int>, List<float>[]>();

        public Gigasoft.ProEssentials.Pesgo grfResults { get; } = new Gigasoft.ProEssentials.Pesgo { Dock = DockStyle.Fill };

        public ucDualPlot()
        {
            pnlInfoPlot.Panel2.Controls.Add(grfResults);
            Disposed += new EventHandler(ucDualPlot_Disposed);
        }

        public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
        {
            base.RunTimeInit(ref OwnerTestptr);
            DualTest = (iDualPlotTest)OwnerTestptr;
            DualTest.NewStatChartPoint += DualTest_NewStatChartPoint;
            modMain.ApplytypicalGraphSettings(grfResults);
        }

        private void ucDualPlot_Disposed(object sender, EventArgs e)
        {
            if (DualTest is object)
            {
                DualTest.NewStatChartPoint -= DualTest_NewStatChartPoint;
            }
        }

        /// <summary>
        /// Adds the value of result row RowIDX at cycle CycleIDX of the newest result to its subset on grfResults
        /// </summary>
        private void DualTest_NewStatChartPoint(int ColResultsCount, int RowIDX, int CycleIDX, int Subsnum, string subsLabel)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new iDualPlotTest.NewStatChartPointEventHandler(DualTest_NewStatChartPoint), ColResultsCount, RowIDX, CycleIDX, Subsnum, subsLabel);
                return;
            }
            try
            {
                ResultNet rslt = DualTest.colResults[0];
                var key = Tuple.Create(rslt, Subsnum);
                if (!SubsetPoints.TryGetValue(key, out List<float>[] points))
                {
                    points = new[] { new List<float>(), new List<float>() };
                    SubsetPoints[key] = points;
                }
                points[0].Add(CycleIDX);
                points[1].Add(Conversions.ToSingle(rslt.Results.Rows[RowIDX][CycleIDX]));
                int curSubsNum = 0;
                bool fullReset = false;
                modMain.PlotSubset(grfResults, Subsnum, rslt, points[0].ToArray(), points[1].ToArray(), ColResultsCount > 1, ref curSubsNum, ref fullReset, ref ResultsCrossRef);
                grfResults.PeString.YAxisLabel = subsLabel;
                grfResults.Invalidate();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "NewStatChartPoint");
            }
        }
    }
}
