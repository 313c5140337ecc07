using System.Runtime.CompilerServices;

using Quasi97;

namespace ELVOLIN
{
    public abstract class iDualPlotTest : Quasi97.clsQSTTestNET
    {
        public delegate void NewStatChartPointEventHandler(int ColResultsCount, int RowIDX, int CycleIDX, int Subsnum, string subsLabel);

        public event NewStatChartPointEventHandler NewStatChartPoint;

        private clsResultsDefinition _ResultDefs;

        public void RaiseNewStatChartPoint(int ColResultsCount, int rowIDX, int CycleIDX, int subsNum = -1, string subsLabel = "")
        {
            NewStatChartPointEventHandler _handler = NewStatChartPoint;
            if (_handler != null)
            {
                _handler(ColResultsCount, rowIDX, CycleIDX, subsNum, subsLabel);
            }
        }

        public virtual clsResultsDefinition ResultDefs
        {
            get
            {
                return _ResultDefs;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ResultDefs = value;
            }
        }
    }
}
