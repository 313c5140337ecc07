using System;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using Quasi97;

namespace ELVOLIN
{
    [StandardModule]
    internal sealed class UTILS
    {
        #region Variable Declarations

        private const string ErrModID = "Utils";

        public static bool ValidateInProgress;
        public const short MR1 = 0;
        public const short MR2 = 1;
        public const short MR1MR2 = 2;
        public const short CONFIGHSA = 1; // Board Config on Test Parameters HSA Checkbox
        public const short CONFIG2XBAR = 4; // Board Config on Test Parameters Headbar Tesla Checkbox

        public static modMain.ValidateOptions GValidateOption;

        #endregion

        public static CStopWatchMM gTimer = new CStopWatchMM();

        public static string GetSchRev(string fld)
        {
            string _DLMS;
            string _fld = fld;

            _DLMS = "-";
            modMain.ParseNext(ref _fld, ref _DLMS);
            _DLMS = "-";
            return modMain.ParseNext(ref _fld, ref _DLMS);

        } //END Function GetSchRev

        public static MsgBoxResult MyMesgBox(
            ref string Prompt,
            [Optional, DefaultParameterValue(MsgBoxStyle.OkOnly)] ref MsgBoxStyle style,
            [Optional, DefaultParameterValue("ELVOLIN")] ref string title)
        {
            MsgBoxResult _result;


            if (ReferenceEquals(modMain.qst, null))
            {
                _result = Interaction.MsgBox(Prompt, style, title);
            }

            else
            {
                _result = (MsgBoxResult) modMain.qst.UserMsgBox(Prompt, (int) style, title, 0);
            }

            return _result;

        } //END Sub MyMesgBox

        public static void SetStatusMessage(ref string Msg)
        {
            if (!ReferenceEquals(modMain.qst, null))
            {
                modMain.qst.QstStatus.Message = Msg;
            }
        }
        //END SUB SetStatusMessage

        #region Chart and Grid UTILITIES

        public static void ShowChartScaleMenu(
            ref Gigasoft.ProEssentials.Pesgo grfdata, ref ChartOptions targchart)
        {
            var dlgChart = new frmChartControl();
            string _testID = "";
            short _setup = 0;
            targchart.RestoreParameters(ref _testID, ref _setup);
            dlgChart.TargetObject = targchart;
            dlgChart.TargetObject.grfdata = grfdata;
            dlgChart.ShowDialog();
            dlgChart.Dispose();
        }

        public static void ScaleChart(
            ref Gigasoft.ProEssentials.Pesgo grfdata, ref ChartOptions targchart)
        {

            {
                grfdata.PeGrid.Configure.ManualMaxX = targchart.xmax;
                grfdata.PeGrid.Configure.ManualMinX = targchart.xmin;

                grfdata.PeGrid.Configure.ManualScaleControlX = targchart.xon
                    ? Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax
                    : Gigasoft.ProEssentials.Enums.ManualScaleControl.None;

                grfdata.PeGrid.Configure.ManualMaxY = targchart.ymax;
                grfdata.PeGrid.Configure.ManualMinY = targchart.ymin;

                grfdata.PeGrid.Configure.ManualScaleControlY = targchart.yon
                    ? Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax
                    : Gigasoft.ProEssentials.Enums.ManualScaleControl.None;
            }
        }

        #endregion

        #region ALIGMENT UTILITIES

        #region "Validation UTILS"

        public static bool ValidateItem<T>(ref T item, T min, T max, string label) where T : IComparable
        {
            return ValidateItem<T>(ref item, label, new T[] { min, max });
        }

        public static bool ValidateItem<T>(ref T item, string label, T[] subsets) where T : IComparable
        {

            bool _found = false;
            try
            {

                string _EMSG = label + ". " + item.ToString() + " is out of range: ";
                bool _inSET = false;
                int _S;
                T _rMin, _rMax;

                // subsets come in min, max pairs
                for (_S = 0; _S <= Information.UBound(subsets, 1); _S += 2)
                {
                    _rMin = subsets[_S];
                    _rMax = subsets[_S + 1];
                    _EMSG = _EMSG + _rMin.ToString() + " .. " + _rMax.ToString() + "; ";
                    if (item.CompareTo(_rMin) >= 0 & item.CompareTo(_rMax) <= 0)
                    {
                        _inSET = true;
                        break;
                    }
                }

                if (!_inSET)
                {
                    var style = MsgBoxStyle.Information;
                    string title = modMain.AssyName;
                    MyMesgBox(ref _EMSG, ref style, ref title);
                }
                else
                {
                    _found = true;
                }
            }

            catch (Exception pEX)
            {
                modMain.ExceptionHandler(pEX, ErrModID, "ValidateItem");
            }

            return _found;

        }

        #endregion

        #endregion
    }
}
