using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QPSSplitLib;
using Quasi97;

namespace ELVOLIN
{
    public class clsYHDFT : clsQSTTestNET
   {
       private const string ErrModID = "clsYHDFT:";
       private const string MyTable = "YHDT";
       
        OleDbConnection DBptr;

        public float FirstPointDelay { get; set; } = 20f;
        public clsStress PreConditioning;
        public ChartOptions TestChartOptions;

        public static string SharedTestID = "YHDFT";

        private class NV
        {
            public string IndPos;
            public string IndNeg;
            public string IndDelta;
            public string Hyst;

            public NV()
            {
                IndPos = "Inductance Pos rH";
                IndNeg = "Inductance Neg rH";
                IndDelta = "Inductance Delta rH";
                Hyst = "Hysteresis";
            }
        }

        NV myNV = new NV();
        private float mvarField;
        private float mvarWriteCurrent;
        private float mvarFieldAngle;
        private short mvarAverages;
        private int mvarCycles;

        public float Field
        {
            get
            {
                return mvarField;
            }
            set
            {
                if (UTILS.ValidateItem(ref value, -modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField, "Field"))
                {
                    mvarField = value;
                }
            }
        }

        public override int Cycles
        {
            get
            {
                return mvarCycles;
            }
            set
            {
                if (UTILS.ValidateItem(ref value, 1, 255, "Cycles"))
                {
                    mvarCycles = value;
                }
            }
        }

        public float WriteCurrent
        {
            get
            {
                return mvarWriteCurrent;
            }
            set
            {
                if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current"))
                {
                    mvarWriteCurrent = value;
                }
            }
        }

        public short Averages
        {
            get
            {
                return mvarAverages;
            }
            set
            {
                if (UTILS.ValidateItem(ref value, (short)1, (short)250, "Averages"))
                {
                    mvarAverages = value;
                }
            }
        }
        public float LSATOffset { get; set; } = 0f;

        public float FieldAngle
        {
            get
            {
                return mvarFieldAngle;
            }
            set
            {
                if (UTILS.ValidateItem(ref value, (float)modMain.QSplitHDW.MinAngle, (float)modMain.QSplitHDW.MaxAngle, "FieldAngle"))
                {
                    mvarFieldAngle = value;
                }
            }
        }

        public override bool TestNotAvailable
       { 
           get
          {
              return modMain.gNormalNotEditMode && !modMain.RIAPresent;
          }
       }

        public override void ClearResults(bool doRefreshPlot=false)
        {
            colResults.Clear();
            RaiseResultsCleared(doRefreshPlot);
        }

        public bool ValidateTestParameters()
       {
            Field = Field;
            FieldAngle = FieldAngle;
            WriteCurrent = WriteCurrent;
            Averages = Averages;
            Cycles = Cycles;

            return true;
       }

        public override void RunTest()
       {
           var SW = new CStopWatchMM();
           if (modMain.qst.QuasiParameters.CurrentHead == -1)
           {
              return;
           }

           bool hardwareMissing = !modMain.RIAPresent || modMain.LicenseProblemAbort;
           string RIASerialNumber = modMain.RIAHDW.QSTSerialNumber;

            const string ErrID = ErrModID + "RunTest: ";

            bool containsValidSN = false;
           if (hardwareMissing | !SYSLICEN.VerifySN(RIASerialNumber, ref containsValidSN))
           {
                if (DBptr != null)
                {
                    string Messagex = "Can Not Run Test, because hardware is not present";
                    MsgBoxStyle msgBoxStyleX = MsgBoxStyle.OkOnly;
                    string captionx = "ELVOLIN";
                    UTILS.MyMesgBox(ref Messagex, ref msgBoxStyleX, ref captionx);
                }
               return;
           }

           if (!ValidateTestParameters())
           {
               return;
           }

           float savedWriteCurrent = 0f;
           float CurrentAngle = 0f, CurrentField = 0f;
           bool hardwareSaved = false;
           try
           {
               short i;
               var Ans = new ResultNet();
               short idx;
               string testIdArg = TestID;
               short stepArg = -1;
               modMain.qst.Normalization.InitTest(ref testIdArg, ref stepArg);
               testIdArg = TestID;
               string variableArg = "";
               object adaptiveArg = 0;
               modMain.qst.Normalization.GetAdaptParam(ref testIdArg, ref Setup, ref variableArg, ref adaptiveArg);
               modMain.qst.GetMainModNew.PreHeatTimerJoin();

               float noLoadPoint;
               noLoadPoint = LSATOffset;
               ClearResults();
               modMain.qst.Hardware.SensorsEnabled = false;

               string statusMessage = "Running " + TestID;
               UTILS.SetStatusMessage(ref statusMessage);
               SW.Reset();

               stepArg = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
               PreConditioning.RunStress(ref stepArg);
               colResults.Insert(0, Ans);
               Ans.AddParameters(colParameters);
               Ans.AddStressParameters(ref PreConditioning, PreConditioning.ID);
               var columns = Ans.Data.Columns;
               columns.Clear();
               columns.Add("Field Oe", typeof(float));
               columns.Add(myNV.IndPos, typeof(float));
               columns.Add(myNV.IndNeg, typeof(float));
               columns.Add(myNV.IndDelta, typeof(float));
               columns = null;
               stepArg = 1;
               Ans.AddResult(myNV.IndPos, "0", ref stepArg, false);
               stepArg = 1;
               Ans.AddResult(myNV.IndNeg, "0", ref stepArg, false);
               stepArg = 1;
               Ans.AddResult(myNV.IndDelta, "0", ref stepArg, false);

               stepArg = (short)HDWLib.STRESSACTION.NoChange;
               PreConditioning.RunStress(ref stepArg);

               savedWriteCurrent = modMain.RIAHDW.WriteCurrent;
               modMain.RIAHDW.WriteCurrent = WriteCurrent;
               UTILS.gTimer.Wait(FirstPointDelay);
               modMain.QSplitHDW.GetFieldAngle(ref CurrentAngle, ref CurrentField);
               hardwareSaved = true;
               var loopTo = (short)Cycles;
               for (i = 1; i <= loopTo; i++)
               {
                    float sendFieldAngle = FieldAngle;
                    float sendField = 0f;
                    modMain.QSplitHDW.SetFieldAngle(ref sendFieldAngle, ref sendField);
                    FieldAngle = sendFieldAngle;

                    float actualField = Field;
                    modMain.QSplitHDW.SetField(ref actualField);
                    Field = actualField;
                    actualField = 0f;
                    modMain.QSplitHDW.SetField(ref actualField);
                    float[] vals = new float[mvarAverages - 1 + 1];
                    modMain.RIAHDW.Measure(ref mvarAverages, ref vals);
                   double pos = 0.0;
                   var loopTo1 = (short)Information.UBound(vals, 1);
                    for (idx = 0; idx <= loopTo1; idx++)
                    {
                        pos += vals[idx] - noLoadPoint;
                    }

                   DataRow DataRow1 = Ans.Data.Rows.Add(i, pos / Averages);
                   sendFieldAngle = -FieldAngle;
                   sendField = 0f;
                   modMain.QSplitHDW.SetFieldAngle(ref sendFieldAngle, ref sendField);
                   sendField = Field;
                   modMain.QSplitHDW.SetField(ref sendField);
                   Field = sendField;
                   sendField = 0f;
                   modMain.QSplitHDW.SetField(ref sendField);
                   modMain.RIAHDW.Measure(ref mvarAverages, ref vals);
                   pos = 0.0;
                   var loopTo2 = (short)Information.UBound(vals, 1);
                    for (idx = 0; idx <= loopTo2; idx++)
                    {
                       pos += vals[idx] - noLoadPoint;
                   }

                   DataRow1[2] = pos / Averages;
                   DataRow1[3] = Conversions.ToSingle(DataRow1[1]) - Conversions.ToSingle(DataRow1[2]);

                }
               int statsArg = 1;
               Ans.CalcStats("Data", ref statsArg);
               var tmpData = new float[(Ans.Data.Rows.Count - 1) + 1, (Ans.Data.Columns.Count - 1) + 1];
               var loopTo3 = (short)Information.UBound(tmpData, 1);
               int jj;
               for (idx = 0; idx <= loopTo3; idx++)
               {
                   var loopTo4 = Information.UBound(tmpData, 2);
                   for (jj = 0; jj <= loopTo4; jj++)
                       tmpData[idx, jj] = Conversions.ToSingle(Ans.Data.Rows[idx][jj]);
               }

               short xColumn = 0;
               short yColumn = 3;
               var xy = modMain.PrepareforReimSum(ref tmpData, ref xColumn, ref yColumn);
               double hyst = 0.0;
               var loopTo5 = (short)Information.UBound(xy, 1);
               for (idx = 1; idx <= loopTo5; idx++)
               {
                   hyst += System.Math.Abs((xy[idx, 0] - xy[idx - 1, 0]) * (xy[idx, 3] + xy[idx - 1, 3]) / 2.0);
               }

                RaiseNewDataAvailable(colResults.Count, 1, -1, 0);
                RaiseNewDataAvailable(colResults.Count, 2, -1, 1);
                RaiseNewDataAvailable(colResults.Count, 3, -1, 2);

               stepArg = 1;
               Ans.AddResult(myNV.Hyst, hyst, ref stepArg, false);

                RaiseNewResultsAvailable(new int[] { 0 });
                testIdArg = TestID;
                variableArg = "";
                modMain.qst.Normalization.AddResultforRecordNET(ref testIdArg, ref Setup, ref variableArg, ref Ans);

               clsQSTTestNET thisTest = this;
               modMain.qst.GradingParameters.GradeTestNet(ref thisTest, 0);
               thisTest = this;
               Ans.AddInfo(ref thisTest, SW.ElapsedTimems() / 1000.0f, ref modMain.qst.QuasiParameters.CurInfo);
                RaiseNewInfoAvailable();

               if (!modMain.qst.QuasiParameters.AbortTest && !modMain.qst.QuasiParameters.ProductionMode)
               {
                   object logOwner = this;
                   modMain.qst.QuasiParameters.LogResults(ref logOwner, 1, 1, 1, true);
               }
           }
           catch (Exception ex)
           {
               modMain.ExceptionHandler(ex, ErrModID, "RunTest");
           }
           finally
           {
               if (hardwareSaved)
               {
                   float resetField = 0f;
                   modMain.QSplitHDW.SetField(ref resetField);
                   resetField = 0f;
                   modMain.QSplitHDW.SetFieldAngle(ref CurrentAngle, ref resetField);

                   modMain.RIAHDW.WriteCurrent = savedWriteCurrent;
               }
               short finalStep = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
               PreConditioning.RunStress(ref finalStep);
               modMain.qst.Hardware.SensorsEnabled = true;
           }
       }

       public override void RestoreParameters()
       {
           if (DBptr == null)
               return;

           try
           {

               DBptr.Open();

               var cmd = new OleDbCommand("SELECT * FROM " + MyTable + " WHERE Setup=" + Conversions.ToString(Setup)) { Connection = DBptr };
               _ = cmd.ExecuteScalar();
               OleDbDataReader dr;
               dr = cmd.ExecuteReader();

               if (!dr.Read())
               {
                   dr.Close();
                   var cmdIns = new OleDbCommand("INSERT INTO " + MyTable + " (Setup) VALUES (" + Conversions.ToString(Setup) + ")", DBptr);

                   cmdIns.ExecuteNonQuery();
                   cmd.ExecuteNonQuery();
                   dr = cmd.ExecuteReader();
                   dr.Read();
               }
               if (dr != null)
               {

                   mvarAverages = Conversions.ToShort(dr["Averages"]);
                   mvarField = Conversions.ToSingle(dr["Field"]);
                   mvarWriteCurrent = Conversions.ToSingle(dr["WriteCurrent"]);
                   mvarFieldAngle = Conversions.ToSingle(dr["FieldAngle"]);
                   mvarCycles = Conversions.ToInteger(dr["Cycles"]);
               }

                PreConditioning.RestoreParameters(this.TestID, Setup);
                string testIdArg = this.TestID;
                TestChartOptions.RestoreParameters(ref testIdArg, ref Setup);

               testIdArg = this.TestID;
               string defaultValue = Conversions.ToString(0);
               string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
               bool dependentFlag = false;
               string extraArg1 = "";
               string extraArg2 = "";
               modMain.qst.Normalization.RegisterDependentParams(ref testIdArg, ref Setup, modMain.myParams.LSATOffs, ref defaultValue,
                   ref adaptiveName, ref dependentFlag, ref extraArg1, ref extraArg2);
           }
           catch (Exception ex)
           {
               modMain.ExceptionHandler(ex, ErrModID, "RestoreParameters");
           }
           finally
           {
               if (DBptr.State != ConnectionState.Closed)
                   DBptr.Close();
           }
       }
       public override void StoreParameters()
       {
           if (DBptr == null)
               return;

           var ds = new DataTable();
           var DA = new OleDbDataAdapter("SELECT * FROM " + MyTable + " WHERE Setup=" + Conversions.ToString(Setup), DBptr);
           OleDbCommandBuilder CB = new OleDbCommandBuilder(DA) { QuotePrefix = "[", QuoteSuffix = "]" };

           try
           {
               DBptr.Open();
               DA.UpdateCommand = CB.GetUpdateCommand();
               if (DA.Fill(ds) == 0)
                   ds.Rows.Add();

               ds.Rows[0]["Setup"] = Setup;

               ds.Rows[0]["Averages"] = mvarAverages;
               ds.Rows[0]["WriteCurrent"] = WriteCurrent;
               ds.Rows[0]["Field"] = mvarField;
               ds.Rows[0]["FieldAngle"] = mvarFieldAngle;
               ds.Rows[0]["Cycles"] = mvarCycles;
               ds.Rows[0]["Type"] = 0;
           }
           catch (Exception ex)
           {
               modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
           }

           try
           {
               DA.Update(ds);
                string testIdArg = this.TestID;
                PreConditioning.StoreParametersNew(ref testIdArg, ref Setup);
                testIdArg = this.TestID;
                TestChartOptions.StoreParameters(ref testIdArg, ref Setup);
           }
           catch (Exception ex)
           {
               modMain.ExceptionHandler(ex, ErrModID, "StoreParameters2");
           }
           finally
           {
               if (DBptr.State != ConnectionState.Closed)
                   DBptr.Close();
           }
       }

       public clsYHDFT()
       {
           try
           {
                   PreConditioning = new clsStress();
                   TestChartOptions = new ChartOptions();

                   PreConditioning.ID = "Preconditioning";
                   TestChartOptions.GoodXIncrement = 5.0f;
                   TestChartOptions.GoodYIncrement = 10.0f;

                    object owner = this;
                    Type paramType = typeof(float);
                    colParameters.Add(new Quasi97.clsTestParam("WriteCurrent mA", "WriteCurrent", ref owner,
                        ref paramType, true, true, null, null));

                    owner = this;
                    paramType = typeof(float);
                    colParameters.Add(new Quasi97.clsTestParam("Field Oe", "Field", ref owner, ref paramType, true,
                       true, null, null));
                    owner = this;
                    paramType = typeof(float);
                    colParameters.Add(new Quasi97.clsTestParam("FieldAngle", "FieldAngle", ref owner,
                       ref paramType, true, true, null, null));
                    owner = this;
                    paramType = typeof(int);
                    colParameters.Add(new Quasi97.clsTestParam("Cycles", "Cycles", ref owner, ref paramType, true,
                      true, null, null));
                    owner = this;
                    paramType = typeof(float);
                    colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType,
                       true, true, null, null));
                    object resultNames = myNV;
                    RegisterResults(ref resultNames);

           }
           catch (Exception ex)
           {
               modMain.ExceptionHandler(ex, ErrModID, "NEW");
           }
       }

       public override void RemoveRecord()
       {
           if (DBptr == null)
               return;
            PreConditioning?.DeleteStressFromDB();
            string testIdArg = this.TestID;
            TestChartOptions.RemoveRecord(ref testIdArg, ref Setup);
           GenericRemoveRecord(ref DBptr, MyTable);
       }

       public override List<short> CheckRecords(string NewDBase)
       {
           return GenericCheckRecords(NewDBase, MyTable);
       }

       public override short ContainsGraph => -1;
        public override bool ContainsResultPerCycle =>false;
        public override bool DualChannelCapable => false;
        public override uint FeatureVector => 1 + 16 + 32;
        public override void SetDBase(ref string NewDBase, [Optional, DefaultParameterValue(null)] ref object voidParam)
        {
            GenericSetDBase(ref DBptr, NewDBase);
            PreConditioning.OwnerSetupNumber = Setup;
            PreConditioning.OwnerTestID = this.TestID;
            object stressParam = null;
            PreConditioning.SetDBase(NewDBase, ref stressParam);
            TestChartOptions.TestID = this.TestID;
            TestChartOptions.SetupNum = Setup;
            TestChartOptions.SetDBase(NewDBase);
        }

        public override string TestID
        {
            get { return SharedTestID; }
        }


        public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
        {
            int allColumnCount =
                colResults[colResults.Count - Ridx].Data.Columns.Count - 1; /* Has ALL results in the list */
            switch (dataColIDX)
            {
                case 1:
                    cl = Color.YellowGreen;
                    LineType = 9;
                    break;
                case 2:
                    cl = Color.DarkTurquoise;
                    LineType = 9;
                    break;
                default:
                    cl = Color.Red;
                    LineType = 2;
                    break;
            }
        }
    }
}
