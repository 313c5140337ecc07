using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Quasi97;
using System.Drawing;

namespace ELVOLIN
{
    public class clsTMFT : clsQSTTestNET
    {
        OleDbConnection DBptr;
        public clsStress PreConditioning;
        public ChartOptions TestChartOptions;

        public float WriteCurrent
        {
            get { return mvarWriteCurrent; }
            set
            { if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current")) { mvarWriteCurrent = value; } }
        }

        public float Field
        {
            get { return mvarField; }
            set
            { if (UTILS.ValidateItem(ref value, -modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField,"Field")) { mvarField = value; } }
        }
        public short Averages
        {
            get { return mvarAverages; }
            set
            { if ( UTILS.ValidateItem(ref value,(short)1,(short)250,"Averages")) { mvarAverages = value; } }
        }
        const string ErrModID = "clsTMFT:";
        string MyTable;

        public float LSATOffset { get { return _LSATOffset; } set { _LSATOffset = value; } }
        public float FrequencyFrom { get { return mvarFrequencyFrom; } set { mvarFrequencyFrom = value; } }
        public float FrequencyTo { get { return mvarFrequencyTo; } set { mvarFrequencyTo = value; } }
        public float FieldAngle { get { return mvarFieldAngle; } set { if (UTILS.ValidateItem(ref value,(float)modMain.QSplitHDW.MinAngle, (float)modMain.QSplitHDW.MaxAngle,"FieldAngle"))
                { mvarFieldAngle = value; } } }
        #region TMR Variables
        private class NV
        {
            public string posTilt;
            public string negTilt;
            public string Delta;
            public NV()
            {
                posTilt = "Pos Tilt rH";
                negTilt = "Neg Tilt rH";
                Delta = "Delta Tilt rH";
            }
        }

        NV myNV = new NV();

        short mvarAverages;
        float mvarField;
        float mvarWriteCurrent;
        float mvarFieldAngle;
        float mvarFrequencyFrom;
        float mvarFrequencyTo;
        #endregion
        public override bool TestNotAvailable
        {
            get
            {
                if (modMain.gNormalNotEditMode && !modMain.RIAPresent)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public static string sharedTestID = "TMFT";
        float _LSATOffset;

        public bool ValidateTestParameters()
        {
            Field = Field;
            FieldAngle = FieldAngle;
            WriteCurrent = WriteCurrent;
            Averages = Averages;
            FrequencyFrom = FrequencyFrom;
            FrequencyTo = FrequencyTo;
            return true;
        }

        public override void RunTest()
        {
            short n;
            float SatLeft, SatRight;
            CStopWatchMM stopwatch = new CStopWatchMM();
            ResultNet CurRes;

            float ThermalOffset;
            float[] SatPos;
            var _with1 = modMain.qst;

            if (_with1.QuasiParameters.CurrentHead == -1)
            {
                return;
            }

            bool HWNotPresent = (!(modMain.RIAPresent & modMain.FSBPresent) | modMain.LicenseProblemAbort);
            string SerialNumber = modMain.RIAHDW.QSTSerialNumber;
            bool LicensePresent = false;
            if (HWNotPresent | !SYSLICEN.VerifySN(SerialNumber, ref LicensePresent))
            {
                if (DBptr != null)
                {
                    string argstrMsg = "Can Not Run Test, because hardware is not present";
                    Microsoft.VisualBasic.MsgBoxStyle argButtons = Microsoft.VisualBasic.MsgBoxStyle.OkOnly;
                    string argstrTitle = "ELVOLIN";
                    UTILS.MyMesgBox(ref argstrMsg, ref argButtons, ref argstrTitle);
                    return;
                }
            }
            else
            {
                if (!ValidateTestParameters())
                    return;

                DataColumnCollection Col;
                object adaptValue;
                float angle = 0, dummy = 0;
                float OldWriteCurrent = 0, argField = 0;
                bool saved = false;

                try
                {
                    CurRes = new ResultNet();
                    Col = CurRes.Data.Columns;
                    Col.Clear();
                    Col.Add("Frequency Oe", typeof(float));
                    Col.Add("Pos Tilt rH", typeof(float));
                    Col.Add("Neg Tilt rH", typeof(float));
                    Col.Add("Delta Tilt rH", typeof(float));

                    Col = null;

                    var _with4 = modMain.qst.Normalization;
                    string argTestID = TestID;
                    short argTrys = -1;
                    _with4.InitTest(ref argTestID, ref argTrys);
                    argTestID = TestID;
                    string argParamName = "";
                    adaptValue = 0;
                    modMain.qst.Normalization.GetAdaptParam(ref argTestID, ref Setup, ref argParamName, ref adaptValue);

                    modMain.qst.GetMainModNew.PreHeatTimerJoin();

                    ThermalOffset = LSATOffset;
                    if (modMain.qst.OptionsParameters.AutoClearResults)
                    {
                        ClearResults(false);
                    }
                    modMain.qst.Hardware.SensorsEnabled = false;
                    string argStatus = "Running " + TestID;
                    UTILS.SetStatusMessage(ref argStatus);
                    stopwatch.Reset();
                    short argStressSetup = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
                    PreConditioning.RunStress(ref argStressSetup);

                    colResults.Insert(0, CurRes);
                    CurRes.AddParameters(colParameters);
                    CurRes.AddStressParameters(ref PreConditioning, PreConditioning.ID);

                    argStressSetup = (short)HDWLib.STRESSACTION.NoChange;
                    PreConditioning.RunStress(ref argStressSetup);

                    short argFlag = 1;
                    CurRes.AddResult(myNV.posTilt, "", ref argFlag, false);
                    argFlag = 1;
                    CurRes.AddResult(myNV.negTilt, "", ref argFlag, false);
                    argFlag = 1;
                    CurRes.AddResult(myNV.Delta, "", ref argFlag, false);

                    dummy = 0;
                    modMain.QSplitHDW.GetFieldAngle(ref angle, ref dummy);

                    OldWriteCurrent = modMain.RIAHDW.WriteCurrent;
                    saved = true;

                    float argAngle = FieldAngle;
                    dummy = 0;
                    modMain.QSplitHDW.SetFieldAngle(ref argAngle, ref dummy);
                    FieldAngle = argAngle;
                    modMain.RIAHDW.WriteCurrent = WriteCurrent;
                    argField = Field;
                    modMain.QSplitHDW.SetField(ref argField);
                    Field = argField;

                    SatPos = new float[Averages - 1 + 1];
                    modMain.RIAHDW.Measure(ref mvarAverages, ref SatPos);

                    SatLeft = 0;
                    var loopTo = Convert.ToInt16(Information.UBound(SatPos, 1));
                    for (n = 0; n <= loopTo; n++)
                    {
                        SatLeft += SatPos[n] - ThermalOffset;
                    }
                    {
                        var _with5 = CurRes.Data;
                        _with5.Rows.Add(0, SatLeft / Averages);
                    }

                    argAngle = -FieldAngle;
                    dummy = 0;
                    modMain.QSplitHDW.SetFieldAngle(ref argAngle, ref dummy);
                    modMain.RIAHDW.Measure(ref mvarAverages, ref SatPos);

                    SatRight = 0;
                    var loopTo1 = Convert.ToInt16(Information.UBound(SatPos, 1));
                    for (n = 0; n <= loopTo1; n++)
                    {
                        SatRight += SatPos[n] - ThermalOffset;
                    }

                    CurRes.Data.Rows[0][2] = SatRight / Averages;

                    CurRes.Data.Rows[0][3] = Conversions.ToDouble(CurRes.Data.Rows[0][1]) - Conversions.ToDouble(CurRes.Data.Rows[0][2]);
                    RaiseNewDataAvailable(colResults.Count, 1, -1, 0);
                    RaiseNewDataAvailable(colResults.Count, 2, -1, 1);

                    int argStatsCount = 1;
                    CurRes.CalcStats("Data", ref argStatsCount);

                    var _with6 = modMain.qst.Normalization;
                    argTestID = TestID;
                    argParamName = "";
                    _with6.AddResultforRecordNET(ref argTestID, ref Setup, ref argParamName, ref CurRes);
                    RaiseNewResultsAvailable(new int[] { 0 });

                    var _with7 = modMain.qst;
                    clsQSTTestNET argqstTest = this;
                    _with7.GradingParameters.GradeTestNet(ref argqstTest, 0);

                    var _with8 = CurRes;
                    argqstTest = this;
                    _with8.AddInfo(ref argqstTest, stopwatch.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
                    RaiseNewInfoAvailable();

                    if (!(modMain.qst.QuasiParameters.AbortTest | modMain.qst.QuasiParameters.ProductionMode))
                    {
                        object argTester = this;
                        _with7.QuasiParameters.LogResults(ref argTester, 1, 1, 1, true);
                    }
                }
                catch (Exception excep)
                {
                    modMain.ExceptionHandler(excep, ErrModID, "RunTest");
                }
                finally
                {
                    if (saved)
                    {
                        modMain.RIAHDW.WriteCurrent = OldWriteCurrent;
                        argField = 0;
                        modMain.QSplitHDW.SetField(ref argField);
                        dummy = 0;
                        modMain.QSplitHDW.SetFieldAngle(ref angle, ref dummy);
                    }
                    short argRestoreSetup = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
                    PreConditioning.RunStress(ref argRestoreSetup);
                    modMain.qst.Hardware.SensorsEnabled = true;
                }
            }

        }

        public override void RestoreParameters()
        {
            if (DBptr == null)
            {
                return;
            }
            try
            {
                var _with9 = DBptr;
                _with9.Open();
                OleDbDataReader myReader;

                OleDbCommand myCommand;
                var _with10 = new OleDbCommand("SELECT * FROM " + MyTable + " WHERE Setup=?");
                _with10.Parameters.AddWithValue("@Setup", (int)Setup);

                _with10.Connection = _with9;
                myCommand = _with10;
                myCommand.ExecuteScalar();
                myReader = myCommand.ExecuteReader();
                if (!myReader.Read())
                {
                    myReader.Close();
                    var DefRow = new OleDbCommand("INSERT INTO " + MyTable + " (Setup) VALUES (?)", DBptr);
                    DefRow.Parameters.AddWithValue("@Setup", (int)Setup);
                    DefRow.ExecuteNonQuery();

                    myCommand.ExecuteNonQuery();
                    myReader = myCommand.ExecuteReader();
                    myReader.Read();
                }

                if (myReader != null)
                {
                    mvarAverages = Conversions.ToShort(myReader["Averages"]);
                    mvarField = Conversions.ToSingle(myReader["SatField"]);
                    mvarWriteCurrent = Conversions.ToSingle(myReader["WriteCurrent"]);
                    mvarFieldAngle = Conversions.ToSingle(myReader["PosFieldAngle"]);
                    mvarFrequencyFrom = Conversions.ToSingle(myReader["FrequencyFrom"]);
                    mvarFrequencyTo = Conversions.ToSingle(myReader["FrequencyTo"]);
                }

                PreConditioning.RestoreParameters(TestID, Setup);
                string argTestID = TestID;
                TestChartOptions.RestoreParameters(ref argTestID, ref Setup);

                var _with11 = modMain.qst.Normalization;
                argTestID = TestID;
                string argDefault = Conversions.ToString(0);
                string argAdaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
                bool argFlag = false;
                string argOtherTestAggregator = "";
                string argOtherTestAggregatorID = "";
                _with11.RegisterDependentParams(ref argTestID, ref Setup, modMain.myParams.LSATOffs, ref argDefault, ref argAdaptiveName, ref argFlag, ref argOtherTestAggregator, ref argOtherTestAggregatorID);

            }
            catch (Exception excep)
            {
                modMain.ExceptionHandler(excep, ErrModID, "RestoreParameters");
            }
            finally
            {
                if (DBptr.State != System.Data.ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public override void StoreParameters()
        {
            if (DBptr == null)
            {
                return;
            }

            DataTable DT = new DataTable();
            var _with12 = DBptr;
            OleDbDataAdapter DataAdapter = new OleDbDataAdapter("SELECT * FROM " + MyTable + " WHERE Setup=?", _with12);
            DataAdapter.SelectCommand.Parameters.AddWithValue("@Setup", (int)Setup);
            var _with13 = new OleDbCommandBuilder(DataAdapter);
            _with13.QuotePrefix = "[";
            _with13.QuoteSuffix = "]";
            var cmdBuilder = _with13;
            try
            {
                _with12.Open();
                DataAdapter.UpdateCommand = cmdBuilder.GetUpdateCommand();
                if (DataAdapter.Fill(DT) == 0)
                {
                    DT.Rows.Add();
                }

                {
                    var _with14 = DT.Rows[0];
                    _with14["Setup"] = Setup;
                    _with14["Averages"] = mvarAverages;
                    _with14["WriteCurrent"] = WriteCurrent;
                    _with14["SatField"] = mvarField;
                    _with14["FrequencyFrom"] = mvarFrequencyFrom;
                    _with14["FrequencyTo"] = mvarFrequencyTo;
                    _with14["PosFieldAngle"] = mvarFieldAngle;
                }
            }
            catch (Exception excep)
            {
                modMain.ExceptionHandler(excep, ErrModID, "StoreParameters");
            }
            try
            {
                DataAdapter.Update(DT);

                string argTestID = TestID;
                PreConditioning.StoreParametersNew(ref argTestID, ref Setup);
                argTestID = TestID;
                TestChartOptions.StoreParameters(ref argTestID, ref Setup);

            }
            catch (Exception excep)
            {
                modMain.ExceptionHandler(excep, ErrModID, "StoreParameters2");
            }
            finally
            {
                if (DBptr.State != System.Data.ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public clsTMFT()
            : base()
        {
            TestChartOptions = new ChartOptions();
            MyTable = "TMFT";

            try
            {
                PreConditioning = new clsStress() { ID = "Preconditioning" };
                TestChartOptions = new ChartOptions() { GoodXIncrement = 5, GoodYIncrement = 10 };
                object argNV = myNV;
                RegisterResults(ref argNV);

                object argOwner = this;
                Type argType = typeof(Single);
                colParameters.Add(new clsTestParam("Field Oe", "Field", ref argOwner, ref argType, true, true, null, null));
                argOwner = this;
                argType = typeof(Single);
                colParameters.Add(new clsTestParam("Field Angle", "FieldAngle", ref argOwner, ref argType, true, true, null, null));
                argOwner = this;
                argType = typeof(Single);
                colParameters.Add(new clsTestParam("Frequency From", "FrequencyFrom", ref argOwner, ref argType, true, true, null, null));
                argOwner = this;
                argType = typeof(Single);
                colParameters.Add(new clsTestParam("Frequency To", "FrequencyTo", ref argOwner, ref argType, true, true, null, null));
                argOwner = this;
                argType = typeof(Single);
                colParameters.Add(new clsTestParam("Write Current mA", "WriteCurrent", ref argOwner, ref argType, true, true, null, null));
                argOwner = this;
                argType = typeof(Single);
                colParameters.Add(new clsTestParam("LSATOffset", "LSATOffset", ref argOwner, ref argType, true, true, null, null));

            }
            catch (Exception excep)
            {
                modMain.ExceptionHandler(excep, ErrModID, "class_initialize");
            }
        }

        public override void RemoveRecord()
        {
            if (DBptr == null)
            {
                return;
            }
            if (PreConditioning != null) { PreConditioning.DeleteStressFromDB(); }
            string argTestID = TestID;
            TestChartOptions.RemoveRecord(ref argTestID, ref Setup);
            GenericRemoveRecord(ref DBptr, MyTable);
        }

        public override List<short> CheckRecords(string NewDBase)
        {
            return GenericCheckRecords(NewDBase, MyTable);
        }

        public override void ClearResults(bool doRefreshPlot=false)
        {
            colResults.Clear();
            RaiseResultsCleared(doRefreshPlot);

        }
        public override short ContainsGraph
        {
            get
            { return -1; }
        }

        public override bool ContainsResultPerCycle
        {
            get { return false; }
        }

        public override bool DualChannelCapable
        {
            get { return false; }
        }

        public override uint FeatureVector { get { return 49; } }
        public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
        {
            try
            {
                GenericSetDBase(ref DBptr, NewDBase);

                PreConditioning.OwnerSetupNumber = Setup;
                PreConditioning.OwnerTestID = TestID;

                object argVoid = null;
                PreConditioning.SetDBase(NewDBase, ref argVoid);
                TestChartOptions.TestID = TestID;
                TestChartOptions.SetupNum = Setup;
                TestChartOptions.SetDBase(NewDBase);
                return;
            }
            catch (Exception excep)
            {
                modMain.ExceptionHandler(excep, ErrModID, "SetNewDBase");
            }
        }
        public override string TestID
        {
            get
            {
                return sharedTestID;
            }
        }

        public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
        {
            LineType = 9;
            cl = modMain.VividColors[((Ridx - 1) % modMain.VividColors.Length)];
        }
    }
}
