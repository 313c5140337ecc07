using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ELVOLIN
{
    public class clsLSAT : clsQSTTestNET
    {
        private const string myTable = "LSAT";
        private OleDbConnection DBptr;
        public clsStress PreConditioning;
        public ChartOptions TestChartOptions;
        public bool NoSetParam;
        public string RegisteredAdaptiveVariableName;
        public bool OverrideOption;
        private const string ErrModID = "clsLSAT: ";
        public class NV
        {
            public string Ind;
            public string measF;
            public NV()
            {
                Ind = "Inductance rH";
                measF = "Meas Frequency (MHz)";
            }
        }

        private NV myNV = new NV();

        private float mvarWriteCurrent;

        public float WriteCurrent
        {
            get
            {
                return mvarWriteCurrent;
            }

            set
            {
                float NewValue = value;
                if (UTILS.ValidateItem(ref NewValue, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current"))
                {
                    mvarWriteCurrent = NewValue;
                }
            }
        }

        private float mvarField = 2500f;

        public float Field
        {
            get
            {
                return mvarField;
            }

            set
            {
                float NewValue = value;
                if (UTILS.ValidateItem(ref NewValue, -modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField, "Field"))
                {
                    mvarField = NewValue;
                }
            }
        }

        private short mvarSamples;

        public short Samples
        {
            get
            {
                return mvarSamples;
            }

            set
            {
                short NewValue = value;
                if (UTILS.ValidateItem<short>(ref NewValue, 1, 1000, " Samples"))
                {
                    mvarSamples = NewValue;
                }
            }
        }

        private float _LSATOffset;

        public float LSATOffset
        {
            get
            {
                return _LSATOffset;
            }

            set
            {
                _LSATOffset = value;
            }
        }

        internal string _TestID = SharedTestID;
        public static string SharedTestID = "LSAT";

        public bool ValidateTestParameters()
        {
            Field = Field;
            WriteCurrent = WriteCurrent;
            Samples = Samples;

            return true;
        }

        public override void RunTest()
        {
            float WriteCurrentWas = default;
            float FieldMagWas = default, FieldAngWas = default;
            bool FieldSetWas = default;
            try
            {
                short i;
                float[] meas;
                float Offset;
                // Run generic sequence for QUASISTATIC test
                if (modMain.qst.QuasiParameters.CurrentHead == -1)
                {
                    return;
                }

                if (Operators.CompareString(TestID, modMain.LSAT_Special, false) == 0 & modMain.qst.CurTestParameters == this & !OverrideOption)
                {
                    string argmsg = "This is ELVOLIN Setup. It can only be used by other ELVOLIN tests.";
                    var argstyle = MsgBoxStyle.OkOnly;
                    string argtitle = "ELVOLIN";
                    UTILS.MyMesgBox(ref argmsg, ref argstyle, ref argtitle);
                    return;
                }

                {
                    // if no hardware present (and not abort)
                    bool temp_Sensor = !modMain.RIAPresent | modMain.LicenseProblemAbort;
                    string temp_QSTSerialNumber = modMain.RIAHDW.QSTSerialNumber;
                    bool argValidFormat = false;
                    if (temp_Sensor | !SYSLICEN.VerifySN(temp_QSTSerialNumber, ref argValidFormat))
                    {
                        string argmsg1 = "Can Not Run Test, because hardware is not present";
                        var argstyle1 = MsgBoxStyle.OkOnly;
                        string argtitle1 = "ELVOLIN";
                        UTILS.MyMesgBox(ref argmsg1, ref argstyle1, ref argtitle1);
                        return;
                    }
                }
                if (!ValidateTestParameters())
                {
                    return;
                }

                var t = new CStopWatchMM();
                ResultNet R = new ResultNet();
                // sets column names for Datatable
                {
                    var withBlock1 = R.Data.Columns;
                    withBlock1.Clear();
                    withBlock1.Add("Sample", typeof(int));
                    withBlock1.Add(myNV.Ind, typeof(float));
                }

                string argTestID = TestID;
                string argAdaptName = "";
                object argAdaptValue = 0;
                modMain.qst.Normalization.GetAdaptParam(ref argTestID, ref Setup, ref argAdaptName, ref argAdaptValue);
                argTestID = TestID;
                short argInitSetup = -1;
                modMain.qst.Normalization.InitTest(ref argTestID, ref argInitSetup);

                // performs any pre-heat timers
                modMain.qst.GetMainModNew.PreHeatTimerJoin();

                // clear the results from chart if AutoClear is checked, if Setup test do it anyway
                if (modMain.qst.OptionsParameters.AutoClearResults | Operators.CompareString(TestID, modMain.LSAT_Special, false) == 0)
                {
                    ClearResults();
                }

                // shut down sensors (which use shared HV supply)
                modMain.qst.Hardware.SensorsEnabled = false;

                // performs conditioning sequence
                string argStatus = "Running " + TestID;
                UTILS.SetStatusMessage(ref argStatus);
                t.Reset();
                short argStep = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
                PreConditioning.RunStress(ref argStep);
                short argResultIdx = 1;
                R.AddResult(myNV.Ind, 0, ref argResultIdx);
                colResults.Insert(0, R);
                R.AddParameters(colParameters);
                R.AddStressParameters(ref PreConditioning, PreConditioning.ID);
                argStep = (short)HDWLib.STRESSACTION.NoChange;
                PreConditioning.RunStress(ref argStep);

                // setup for measurement
                if (!NoSetParam)
                {
                    WriteCurrentWas = modMain.RIAHDW.WriteCurrent;
                    modMain.QSplitHDW.GetFieldAngle(ref FieldAngWas, ref FieldMagWas);
                    modMain.RIAHDW.WriteCurrent = WriteCurrent;
                    FieldMagWas = 0f;
                    float argZeroAngle = 0f;
                    modMain.QSplitHDW.SetFieldAngle(ref argZeroAngle, ref FieldMagWas);
                    float argField = Field;
                    modMain.QSplitHDW.SetField(ref argField);
                    Field = argField;
                    FieldSetWas = true;
                }

                // performs measurement
                meas = new float[checked(mvarSamples - 1 + 1)];
                modMain.RIAHDW.Measure(ref mvarSamples, ref meas);

                // Undo setup for measurement
                if (!NoSetParam)
                {
                    {
                        var withBlock2 = modMain.qst.SystemParameters;
                        float argDefaultField = withBlock2.DefaultField;
                        modMain.QSplitHDW.SetField(ref argDefaultField);
                        withBlock2.DefaultField = argDefaultField;
                    }

                    FieldMagWas = 0f;
                    modMain.QSplitHDW.SetFieldAngle(ref FieldAngWas, ref FieldMagWas);
                    modMain.RIAHDW.WriteCurrent = WriteCurrentWas;
                    FieldSetWas = false;
                }

                if (OverrideOption)
                {
                    Offset = 0.0f;
                }

                else
                {
                    Offset = LSATOffset;
                }

                object[] NewRow;
                {
                    var withBlock3 = R.Data.Rows;
                    short loopTo = checked((short)Information.UBound(meas, 1));
                    for (i = 0; i <= loopTo; i++)
                    {
                        NewRow = new object[] { i + 1, meas[i] - Offset };
                        withBlock3.Add(NewRow);
                    }
                }

                RaiseNewDataAvailable(colResults.Count, 1);

                // calc stats for Data table
                int argStatsIdx = 1;
                R.CalcStats("Data", ref argStatsIdx);
                double argFreq = meas[0];
                argResultIdx = 1;
                R.AddResult(myNV.measF, modMain.RIAHDW.CorFrequency(ref argFreq), ref argResultIdx);
                RaiseNewResultsAvailable(new[] { 0 });
                clsQSTTestNET argQ = this;
                modMain.qst.GradingParameters.GradeTestNet(ref argQ);
                argQ = this;
                R.AddInfo(ref argQ, t.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
                RaiseNewInfoAvailable();
                if (!modMain.qst.QuasiParameters.AbortTest & DBptr is object & (Operators.CompareString(TestID, modMain.LSAT_Special, false) != 0 | OverrideOption) && !modMain.qst.QuasiParameters.ProductionMode)
                {
                    object argTest = this;
                    modMain.qst.QuasiParameters.LogResults(ref argTest);
                }
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RunTest");
            }
            finally
            {
                // put HV supply back to defaults
                if (!NoSetParam && FieldSetWas)
                {
                    modMain.RIAHDW.WriteCurrent = WriteCurrentWas;
                    FieldMagWas = 0f;
                    modMain.QSplitHDW.SetFieldAngle(ref FieldAngWas, ref FieldMagWas);
                }

                short argEndStep = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
                PreConditioning.RunStress(ref argEndStep);
                modMain.qst.Hardware.SensorsEnabled = true;
            }
        }

        public override void RestoreParameters()
        {
            try
            {
                {
                    var withBlock = DBptr;
                    var dbread = new OleDbCommand("SELECT * FROM LSAT WHERE Setup=? AND TestID=?", withBlock);
                    dbread.Parameters.AddWithValue("@Setup", (int)Setup);
                    dbread.Parameters.AddWithValue("@TestID", TestID ?? "");
                    withBlock.Open();
                    OleDbDataReader dbreader = dbread.ExecuteReader();
                    if (!dbreader.Read())
                    {
                        dbreader.Close();
                        var dbwrite = new OleDbCommand("INSERT INTO LSAT (Setup,TestID) VALUES (?,?)", withBlock);
                        dbwrite.Parameters.AddWithValue("@Setup", (int)Setup);
                        dbwrite.Parameters.AddWithValue("@TestID", TestID ?? "");
                        dbwrite.ExecuteNonQuery();
                        dbreader = dbread.ExecuteReader();
                        dbreader.Read();
                    }
                    if (dbreader is object)
                    {
                        mvarWriteCurrent = Conversions.ToSingle(dbreader["WriteCurrent"]);
                        mvarSamples = Conversions.ToShort(dbreader["Samples"]);
                        mvarField = Conversions.ToSingle(dbreader["Field"]);

                        NoSetParam = Conversions.ToBoolean(dbreader["PreconditioningOnly"]);
                        dbreader.Close();
                    }

                    PreConditioning.RestoreParameters(TestID, Setup);
                    string argTestID = TestID;
                    TestChartOptions.RestoreParameters(ref argTestID, ref Setup);
                    if (Operators.CompareString(TestID, modMain.LSAT_Special, false) != 0)
                    {
                        argTestID = TestID;
                        string argDefault = Conversions.ToString(0);
                        string argVarName = modMain.GLSATest.RegisteredAdaptiveVariableName;
                        bool argFlag = false;
                        string argExtra1 = "";
                        string argExtra2 = "";
                        modMain.qst.Normalization.RegisterDependentParams(ref argTestID, ref Setup, modMain.myParams.LSATOffs, ref argDefault, ref argVarName, ref argFlag, ref argExtra1, ref argExtra2);
                    }
                }
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RestoreParameters");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public override void StoreParameters()
        {

            // can't store parameters when DBase is not specified
            if (DBptr is null)
            {
                return;
            }
            DataTable DT = new DataTable();
            var dbread = new OleDbDataAdapter(@"SELECT * FROM LSAT WHERE Setup=? AND TestID=?", DBptr);
            dbread.SelectCommand.Parameters.AddWithValue("@Setup", (int)Setup);
            dbread.SelectCommand.Parameters.AddWithValue("@TestID", TestID ?? "");
            var cb = new OleDbCommandBuilder(dbread) { QuotePrefix = "[", QuoteSuffix = "]" };
            OleDbConnection argConn = DBptr;
            GenericRemoveRecord(ref argConn, myTable);
            try
            {
                DBptr.Open();
                dbread.UpdateCommand = cb.GetUpdateCommand();
                if (dbread.Fill(DT) == 0)
                {
                    DT.Rows.Add();
                }

                {
                    var withBlock = DT.Rows[0];
                    withBlock["Setup"] = Setup;
                    withBlock["WriteCurrent"] = WriteCurrent;
                    withBlock["PreconditioningOnly"] = NoSetParam;
                    withBlock["Samples"] = Samples;
                    withBlock["Field"] = Field;
                    withBlock["TestID"] = TestID;
                }
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
            }

            try
            {
                dbread.Update(DT);
                string argTestID = TestID;
                PreConditioning.StoreParametersNew(ref argTestID, ref Setup);
                argTestID = TestID;
                TestChartOptions.StoreParameters(ref argTestID, ref Setup);
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "StoreParameters2");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public clsLSAT()
        {
            try
            {
                TestChartOptions = new ChartOptions() { GoodXIncrement = 5, GoodYIncrement = 10f };
                PreConditioning = new clsStress() { ID = "PreConditioning" };
                object argNV = myNV;
                RegisterResults(ref argNV);
                {
                    var withBlock = colParameters;
                    object argOwner = this;
                    Type argType = Samples.GetType();
                    withBlock.Add(new clsTestParam("Samples", "Samples", ref argOwner, ref argType, true, true, null, null));
                    argOwner = this;
                    argType = Field.GetType();
                    withBlock.Add(new clsTestParam("Field (Oe)", "Field", ref argOwner, ref argType, true, true, null, null));
                    argOwner = this;
                    argType = WriteCurrent.GetType();
                    withBlock.Add(new clsTestParam("Write Current (mA)", "WriteCurrent", ref argOwner, ref argType, true, true, null, null));
                }
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "new");
            }
        }
        public override void RemoveRecord()
        {
            if (PreConditioning is object)
            {
                PreConditioning.DeleteStressFromDB();
            }
            string argTestID = TestID;
            TestChartOptions.RemoveRecord(ref argTestID, ref Setup);
            GenericRemoveRecord(ref DBptr, myTable);
        }

        public override List<short> CheckRecords(string NewDBase)
        {
            return GenericCheckRecords(NewDBase, myTable);
        }

        public override void ClearResults(bool doRefreshPlot = false)
        {
            colResults.Clear();
            RaiseResultsCleared(doRefreshPlot);
        }

        public override short ContainsGraph
        {
            get
            {
                if (Operators.CompareString(TestID, modMain.LSAT_Special, false) == 0)
                {
                    return 0;
                }

                else
                {
                    return -1;
                }
            }
        }

        public override bool ContainsResultPerCycle
        {
            get
            {
                return false;
            }
        }

        public override bool DualChannelCapable
        {
            get
            {
                return false;
            }
        }

        public override uint FeatureVector
        {
            get
            {
                return 305u;
            }
        }

        public override void SetDBase(ref string NewDBase, [Optional, DefaultParameterValue(null)] ref object voidParam)
        {
            try
            {
                GenericSetDBase(ref DBptr, NewDBase);
                PreConditioning.OwnerSetupNumber = Setup;
                PreConditioning.OwnerTestID = SharedTestID;
                object argVoid = null;
                PreConditioning.SetDBase(NewDBase, ref argVoid);
                TestChartOptions.TestID = SharedTestID;
                TestChartOptions.SetupNum = Setup;
                TestChartOptions.SetDBase(NewDBase);
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "SetNewDBase");
            }
        }

        public override string TestID
        {
            get
            {
                return _TestID;
            }
        }

        public override bool TestNotAvailable
        {
            get
            {
                return modMain.gNormalNotEditMode & !modMain.RIAPresent;
            }
        }

        public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
        {
            LineType = 9;
            cl = modMain.VividColors[checked(Ridx - 1) % modMain.VividColors.Length];
        }
    }
}
