using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using QPSSplitLib;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using Gigasoft.ProEssentials.Enums;

namespace ELVOLIN
{
    internal static class modMain
    {
        public static Quasi97.Application qst;
        public static clsHardware QSplitHDW;
        public static clsRIA2010 RIAHDW;
        public const string LSAT_Special = "RIA-2008 Setup";
        public static bool FSBPresent;
        public static bool RIAPresent;
        public static bool LicenseProblemAbort;


        internal class clsMyParams
        {
            public string LSATOffs;

            public clsMyParams()
            {
                LSATOffs = "LSATOffset";
            }
        }

        internal static clsMyParams myParams = new clsMyParams();

        private const string ErrModID = "modMain: ";
        private const int XDataPointsProp = 2135;
        private const int YDataPointsProp = 2140;
        public static clsLSAT GLSATest;
        public static bool gNormalNotEditMode;
        public static string AppDataPath;
        public static System.Drawing.Color[] VividColors = new System.Drawing.Color[8];

        // Quasi97 is not supporting namespaces (dll based), identifier is the assy name
        public static string AssyName = "ELVOLIN";

        // the licence key is not part of the source
        private const string LicenseKey = "";

        /// <summary>
        /// Default public method that would fire off first
        /// </summary>
        public static void Main()
        {
            GetAppDataPath();
            InitVividArray();
            qst = new Quasi97.Application();
            QSplitHDW = new clsHardware();
            RIAHDW = new clsRIA2010();
            FSBPresent = QSplitHDW is object;
            RIAPresent = RIAHDW is object;
            string key = LicenseKey;
            LicenseProblemAbort = !SYSLICEN.GetListOfValidSN(ref AssyName, ref key);
            GLSATest = new clsLSAT() { _TestID = LSAT_Special };
        }

        public static void GShowForm<T>(ref T gf) where T : System.Windows.Forms.Form
        {
            if (gf == null || gf.IsDisposed) {
                gf = Conversions.ToGenericParameter<T>(Activator.CreateInstance(typeof(T)));
            }
            gf.Show();
            if (gf.WindowState == System.Windows.Forms.FormWindowState.Minimized) {
                gf.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            gf.Select();
            gf.BringToFront();
        }

        public const string Manufacturer = "Northwind Instruments";
        public static void GetAppDataPath()
        {
            string s = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            AppDataPath = s + @"\" + Manufacturer + @"\Quasi97";
        }

        public static void InitVividArray()
        {
            VividColors[0] = System.Drawing.Color.Blue;
            VividColors[1] = System.Drawing.Color.FromArgb(0, 136, 0); // green
            VividColors[2] = System.Drawing.Color.FromArgb(204, 0, 0);
            VividColors[3] = System.Drawing.Color.FromArgb(238, 136, 0);
            VividColors[4] = System.Drawing.Color.FromArgb(0, 136, 136);
            VividColors[5] = System.Drawing.Color.FromArgb(204, 0, 136);
            VividColors[6] = System.Drawing.Color.FromArgb(15, 255, 0); // lime
            VividColors[7] = System.Drawing.Color.Black;
        }

        public static float[] FindMarkers(ref string MarkersStr, ref DataTable DataAr)
        {
            float[] v = new float[1];
            try
            {
                string[] M = MarkersStr.Split(';');
                float[,] mkrs;
                if (Information.UBound(M, 1) >= 0)
                {
                    if (Operators.CompareString(M[Information.UBound(M, 1)], "", false) == 0)
                    {
                        Array.Resize(ref M, Information.UBound(M, 1));
                    }
                    mkrs = new float[Information.UBound(M, 1) + 1, 2];
                    double[] MinDiff = new double[Information.UBound(M, 1) + 1];
                    float[] indx = new float[Information.UBound(M, 1) + 1];
                    v = new float[Information.UBound(M, 1) + 1];
                    float mx = -1.0E+06f;
                    float mn = 1.0E+06f;
                    int m;
                    int loopTo = DataAr.Rows.Count - 1;
                    for (m = 0; m <= loopTo; m++)
                    {
                        if (Conversions.ToDouble(DataAr.Rows[m][1]) > mx)
                        {
                            mx = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[m][1]));
                        }

                        if (Conversions.ToDouble(DataAr.Rows[m][1]) < mn)
                        {
                            mn = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[m][1]));
                        }
                    }

                    int j;
                    int loopTo1 = (short)Information.UBound(MinDiff, 1);
                    for (j = 0; j <= loopTo1; j++)
                    {
                        MinDiff[j] = 1.0E+06d;
                        if (Operators.CompareString(Strings.Right(M[j], 1), "%", false) == 0)
                        {
                            mkrs[j, 0] = (float)(mn + ((mx - mn) * Conversion.Val(M[j])) / 100.0d);
                            mkrs[j, 1] = 1f;
                        }
                        else
                        {
                            mkrs[j, 0] = Conversions.ToSingle(M[j]);
                            mkrs[j, 1] = 0f;
                        }
                    }

                    int k;
                    var loopTo2 = DataAr.Rows.Count - 1;
                    for (m = 0; m <= loopTo2; m++)
                    {
                        var loopTo3 = (short)Information.UBound(mkrs, 1);
                        for (k = 0; k <= loopTo3; k++)
                        {
                            int d = (int)Math.Round(mkrs[k, 1]);
                            if (Math.Abs(Conversions.ToDouble(DataAr.Rows[m][d]) - mkrs[k, 0]) < MinDiff[k])
                            {
                                MinDiff[k] = Math.Abs(Conversions.ToDouble(DataAr.Rows[m][d]) - mkrs[k, 0]);
                                indx[k] = m;
                            }
                        }
                    }

                    var loopTo4 = (short)Information.UBound(indx, 1);
                    for (j = 0; j <= loopTo4; j++)
                    {
                        if (Operators.CompareString(Strings.Right(M[j], 1), "%", false) == 0)
                        {
                            v[j] = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[(int)Math.Round(indx[j])][0]));
                        }
                        else
                        {
                            v[j] = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[(int)Math.Round(indx[j])][1]));
                        }
                    }

                    return v;
                }
                else
                {
                    return v;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler(ex, ErrModID, "FindMarkers");
                return v;
            }
        }

        /// <summary>
        /// Calculates inter-element slope, stores to given idx
        /// </summary>
        /// <param name="DataAr"></param>
        /// <param name="xIdx"></param>
        /// <param name="yIDX"></param>
        /// <param name="slopeidx"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static short CalculateSlope(ref DataTable DataAr, ref short xIdx, ref short yIDX, ref short slopeidx)
        {
            try
            {
                if (DataAr.Rows.Count < 2)
                {
                    return 0;
                }

                if (xIdx >= DataAr.Columns.Count | yIDX >= DataAr.Columns.Count | slopeidx >= DataAr.Columns.Count)
                {
                    return 0;
                }

                const int skipping = 0;
                short j;
                short loopTo = (short)(DataAr.Rows.Count - 1 - 1);
                for (j = skipping; j <= loopTo; j++)
                {
                    {
                        var withBlock = DataAr.Rows[j];
                        if (Conversions.ToSingle(DataAr.Rows[j + 1][xIdx]) == Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j][xIdx])))
                        {
                            withBlock[slopeidx] = 10000.0d;
                        }
                        else
                        {
                            withBlock[slopeidx] = (Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j + 1][yIDX])) - Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j][yIDX]))) / (Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j + 1][xIdx])) - Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j][xIdx])));
                        }
                    }
                }

                DataAr.Rows[j][slopeidx] = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(DataAr.Rows[j - 1][slopeidx]));
                return 1;
            }
            catch (Exception ex)
            {
                ExceptionHandler(ex, ErrModID, "CalculateSlope");
                return 0;
            }
        }

        /// <summary>
        /// A way to double buffer the data grid view along with performance benefits
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="setting"></param>
        /// <remarks></remarks>
        public static void DoubleBufferedDGV(ref DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }

        public static float[,] PrepareforReimSum(ref float[,] xyvals, [Optional()][DefaultParameterValue((short)0)] ref short xIdx, [Optional()][DefaultParameterValue((short)1)] ref short yIDX)
        {
            short k;
            double m;
            short PlusAdd = default;

            float[,] B = new float[1, 1];
            try
            {
                var loopTo = (short)Information.UBound(xyvals, 1);
                for (k = 1; k <= loopTo; k++)
                {
                    if ((xyvals[k, yIDX] * xyvals[k - 1, yIDX]) < 0.0f)
                        PlusAdd = (short)(PlusAdd + 1);
                }

                B = new float[Information.UBound(xyvals, 1) + PlusAdd + 1, Information.UBound(xyvals, 2) + 1];
                B[0, xIdx] = xyvals[0, xIdx];
                B[0, yIDX] = xyvals[0, yIDX];
                short Ki = 1;
                var loopTo1 = (short)Information.UBound(xyvals, 1);
                for (k = 1; k <= loopTo1; k++)
                {
                    if ((xyvals[k, yIDX] * xyvals[k - 1, yIDX]) < 0.0f)
                    {
                        m = (xyvals[k, yIDX] - xyvals[k - 1, yIDX]) / (xyvals[k, xIdx] - xyvals[k - 1, xIdx]);
                        double B1 = xyvals[k, yIDX] - m * xyvals[k, xIdx];
                        B[Ki, xIdx] = (float)(-B1 / m);
                        B[Ki, yIDX] = 0.0f;
                        Ki = (short)(Ki + 1);
                    }

                    B[Ki, xIdx] = xyvals[k, xIdx];
                    B[Ki, yIDX] = xyvals[k, yIDX];
                    Ki = (short)(Ki + 1);
                }

                return B;
            }
            catch (Exception ex)
            {
                ExceptionHandler(ex, ErrModID, "PrepareForReimSum");
                return B;
            }
        }

        public static void ExceptionHandler(Exception ex, string errmodid, string errsource)
        {
            if (qst is object)
            {
                qst.UserMsgBox("[" + errsource + "] " + ex.Message + "\r" + ex.StackTrace + "\r", 0, errsource, 0);
            }
            else
            {
                MessageBox.Show("[" + errsource + "] " + ex.Message + "\r" + ex.StackTrace + "\r", errsource, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// For 2x2 series string opening
        /// massively used but relies on name of section being second parse from the list
        /// </summary>
        /// <param name="sLine"></param>
        /// <param name="sDelim"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string ParseNext(ref string sLine, ref string sDelim)
        {
            short jStart;
            string cData2;
            string cData1;
            string sSep;
            if ((sDelim ?? "") == "")
            {
                sSep = " ";
            }
            else
            {
                sSep = Strings.Left(sDelim, 1);
            }

            jStart = (short)Strings.InStr(sLine, sSep, CompareMethod.Binary);
            if (jStart != 0)
            {
                cData1 = Strings.Left(sLine, jStart - 1);
                cData2 = Strings.Right(sLine, Strings.Len(sLine) - jStart);
            }
            else
            {
                cData1 = sLine;
                cData2 = @"";
            }

            sLine = cData2;
            return cData1;
        }

        public static void ArrayCopy<T>(T[] src, ref T[] dest)
        {
            dest = new T[Information.UBound(src, 1) + 1];
            Array.Copy(src, dest, src.Length);
        }

        public static void ApplytypicalGraphSettings(Gigasoft.ProEssentials.Pesgo pesgo)
        {
            {
                var withBlock = pesgo;
                withBlock.PeString.YAxisLabel = @"Inducance (rH)";
                withBlock.PeString.XAxisLabel = @"Sample #";
                withBlock.PePlot.Method = SGraphPlottingMethod.Line;
                withBlock.PePlot.PointSize = Gigasoft.ProEssentials.Enums.PointSize.Micro;
                withBlock.PePlot.Option.NullDataGaps = false;
                withBlock.PeGrid.Configure.ManualScaleControlX = Gigasoft.ProEssentials.Enums.ManualScaleControl.None;
                withBlock.PeGrid.Configure.ManualScaleControlY = Gigasoft.ProEssentials.Enums.ManualScaleControl.None;
                withBlock.PeGrid.Configure.XAxisScaleControl = ScaleControl.Normal;
                withBlock.PeGrid.Configure.YAxisScaleControl = ScaleControl.Normal;
                withBlock.PeUserInterface.Allow.Zooming = AllowZooming.HorzAndVert;
                withBlock.PeGrid.Configure.AutoMinMaxPadding = 1;
                withBlock.PeConfigure.PrepareImages = true;
                withBlock.PeUserInterface.Cursor.PromptTracking = true;
                withBlock.PeUserInterface.Cursor.PromptStyle = CursorPromptStyle.XYValues;
                withBlock.PeData.SubsetByPoint = true;
                withBlock.PeData.NullDataValueX = 0.0d;
                withBlock.PeData.NullDataValue = -2000000;
                withBlock.PeData.ScaleForXData = 0;
                withBlock.PeData.ScaleForYData = 0;
                withBlock.PeData.Points = 1;
                withBlock.PeData.Subsets = 1;
                withBlock.PeData.AutoScaleData = false;
                withBlock.PePlot.Option.CurveGranularity = CurveGranularity.Medium;
                withBlock.PePlot.DataShadows = DataShadows.None;
                withBlock.PeLegend.SubsetsToLegend[0] = -1;
                withBlock.PeFunction.ReinitializeResetImage();
                withBlock.Invalidate();
            }
        }

        public static void InitDefaultTestForm(System.Windows.Forms.UserControl frm, SplitContainer pnlMain, SplitContainer pnlparamresult, System.Windows.Forms.Panel paramMenu)
        {
            System.Windows.Forms.SplitterPanel pnl = pnlparamresult.Panel1;
            while (pnl.Controls.Count > 0)
            {
                pnl.Controls.RemoveAt(0);
            }

            frm.Controls.Remove(paramMenu);
            pnl.Controls.Add(paramMenu);
            pnlMain.Dock = DockStyle.Fill;
            pnlparamresult.SplitterDistance = paramMenu.AutoScrollMinSize.Height + paramMenu.Margin.Size.Height;
            pnlMain.SplitterDistance = pnlMain.Width - (paramMenu.AutoScrollMinSize.Width + paramMenu.Margin.Size.Width);
            paramMenu.Dock = DockStyle.Fill;
            pnl.AutoScroll = true;
        }

        /// <summary>
        /// Checks for uniqueness before adding
        /// </summary>
        /// <param name="crn"></param>
        /// <param name="lbl"></param>
        /// <remarks></remarks>
        public static void AddResultName(ref List<ResultName> crn, string lbl)
        {
            var rn = new ResultName(lbl);
            if (!crn.Contains(rn))
                crn.Add(rn);
        }

        // can be used to prep and set the max subsets? Currently there is no way of knowing, and it is call per call based
        // can not pass over dynamic size data
        public static void PlotSubset(Gigasoft.ProEssentials.Pesgo grf, int subsNum, ResultNet rslt, float[] XData, float[] YData, bool MultipleResultsExist, ref int CurSubsNum, ref bool FullResetRet, ref List<ResultNet> SubsetRsltCrossRef)
        {
            int skipping;
            int skipLen;
            double NullPnt;
            double NullXPnt;
            int PointsCombined;
            float[] tmpYData;
            float[] tmpXData;
            float[] RplXData;
            float[] RplYData;
            int subsIdx;
            float zero;
            skipping = SubsetRsltCrossRef.FindIndex(r => r == rslt);
            if (skipping < 0)
            {
                if (SubsetRsltCrossRef.Count == 0)
                {
                    skipping = 0;
                }
                else
                {
                    skipping = grf.PeData.Subsets;
                }

                SubsetRsltCrossRef.Add(rslt);
                grf.PeData.RandomSubsetsToGraph[-1] = 0;
                FullResetRet = true;
            }

            NullXPnt = grf.PeData.NullDataValueX;
            NullPnt = grf.PeData.NullDataValue;
            if (grf.PeData.Points < (Information.UBound(XData, 1) + 1))
            {
                // currently assume all have the same number of points
                if (MultipleResultsExist)
                {
                    PointsCombined = grf.PeData.Points; //save the value before it changes
                    tmpXData = new float[(grf.PeData.Points * grf.PeData.Subsets - 1) + 1];
                    tmpYData = new float[Information.UBound(tmpXData, 1) + 1];
                    Gigasoft.ProEssentials.Api.PEvgetW(grf.PeSpecial.HObject, XDataPointsProp, tmpXData);
                    Gigasoft.ProEssentials.Api.PEvgetW(grf.PeSpecial.HObject, YDataPointsProp, tmpYData);
                    grf.PeData.Points = 1 + Information.UBound(XData, 1);
                    Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, XDataPointsProp, 0, grf.PeData.Points * grf.PeData.Subsets, 0, ref NullXPnt);
                    Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, YDataPointsProp, 0, grf.PeData.Points * grf.PeData.Subsets, 0, ref NullPnt);
                    RplXData = new float[grf.PeData.Points - 1 + 1];
                    RplYData = new float[Information.UBound(RplXData, 1) + 1];
                    var loopTo = grf.PeData.Subsets - 1;
                    for (subsIdx = 0; subsIdx <= loopTo; subsIdx++)
                    {
                        Array.ConstrainedCopy(tmpXData, subsIdx * PointsCombined, RplXData, 0, PointsCombined);
                        Array.ConstrainedCopy(tmpYData, subsIdx * PointsCombined, RplYData, 0, PointsCombined);
                        zero = 0f;
                        Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, XDataPointsProp, grf.PeData.Points * subsIdx, PointsCombined, RplXData, ref zero);
                        zero = 0f;
                        Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, YDataPointsProp, grf.PeData.Points * subsIdx, PointsCombined, RplYData, ref zero);
                    }
                }
                else
                {
                    grf.PeData.Points = 1 + Information.UBound(XData, 1);
                }

                FullResetRet = true;
            }

            skipLen = grf.PeData.Points - XData.Length;
            CurSubsNum = (short)(skipping + subsNum);
            if (CurSubsNum >= grf.PeData.Subsets)
            {
                grf.PeData.Subsets = CurSubsNum + 1;
            }

            if (CurSubsNum >= SubsetRsltCrossRef.Count)
            {
                SubsetRsltCrossRef.Add(rslt);
            }

            if (CurSubsNum < 0)
            {
                CurSubsNum = 0;
            }

            zero = 0f;
            Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, XDataPointsProp, grf.PeData.Points * CurSubsNum, Information.UBound(XData, 1) + 1, XData, ref zero);
            zero = 0f;
            Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, YDataPointsProp, grf.PeData.Points * CurSubsNum, Information.UBound(YData, 1) + 1, YData, ref zero);
            if (skipLen > 0)
            {
                Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, XDataPointsProp, grf.PeData.Points * CurSubsNum + XData.Length, skipLen, 0, ref NullXPnt);
                Gigasoft.ProEssentials.Api.PEvsetEx(grf.PeSpecial.HObject, YDataPointsProp, grf.PeData.Points * CurSubsNum + YData.Length, skipLen, 0, ref NullPnt);
            }
        }

        public static void AddNonUnique(ref DataColumnCollection Columns, string colName, Type colType)
        {
            int j = 2;
            string nm = @"";
            while (Columns.Contains(colName + nm))
            {
                nm = "_" + j.ToString();
                j = j + 1;
            }

            Columns.Add(colName + nm, colType);
        }


        public enum TestFeatures : uint
        {
            SweepEnab = 1 << 0,  // Supports a type of sweep (Affects UI)
            SweepBiasEnab = 1 << 1, // Sweep supports bias values (Affects UI)
            SweepRegistersEnab = 1 << 2,  // Sweep supports register values (Affects UI)
            StaticHeadCapable = 1 << 3, // Test is capable of running in static head mode
            AdaptiveParameters = 1 << 4, // Process Parameter items changing over time will cause additional tests to be performed (Affects UI)
            parametersregistered = 1 << 5, // My parameters registered for the local class specific to this test category
            localabort = 1 << 6, // abort requested (for internal loops in individual tests).
            singleThread = 1 << 7, // Test does not support multi-threads.
            dbShared = 1 << 8, // Test uses database connection (requires singleThread).
        }

        public enum ValidateOptions : int
        {
            eNormal = 0,
            eQuiet = 1,
            eSkip = 2
        }

        public enum StressMode : short
        {
            strStoreParams = 1,
            strrestoreparams = 2,
            strRunStress = 3
        }

        public enum HardwareVersionEnum : short
        {
            HVer2001 = 0,
            HVer2001Plus = 1,
            HVer2002 = 2,
            HVer2002USB = 3,
            HVer2002USB2 = 4
        }
    }
}
