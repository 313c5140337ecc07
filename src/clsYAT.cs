using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ISI2010Lib.PointProcessor;
using QPSSplitLib;
using Quasi97;
using Gigasoft.ProEssentials.Enums;
using Gigasoft.ProEssentials.EventArg;
using System.Security.Cryptography;


namespace ELVOLIN
	{
    public class clsYAT : clsQSTTestNET
	{

        class nv
       {
            public string RelInd;
            public nv()
            {
                RelInd = "Relative Inductance rH";
            }

        }

		private const string ErrModID = "clsYAT: ";

		private const string MyTable = "YAT";

		private const string CritPrefPos = "Critical Field Pos ";

		private const string CritPrefNeg = "Critical Field Neg ";

        private OleDbConnection DBptr;

        public clsStress PreConditioning;

        public ChartOptions TestChartOptions;

        nv myNV;


//Parameters
        string mvarMarkers;
        public string CriticalMarkers
			{
			get
				{
				return mvarMarkers;
				}

			set
				{
				string percentSeparator;
				//Split the thresholds up so we can see how many they entered
				string[] markerNums = value.Split(';');
				for (short lIndex = 0; lIndex <= Information.UBound(markerNums, 1); lIndex++)
					{
					//Crunch it first to remove lead blank spaces
					percentSeparator = "%";
					markerNums[lIndex] = modMain.ParseNext(ref markerNums[lIndex], ref percentSeparator);
					if (Information.IsNumeric(markerNums[lIndex]))
						{
						modMain.AddResultName(ref colResultNames, CritPrefPos + Conversions.ToString(lIndex + 1));
						modMain.AddResultName(ref colResultNames, CritPrefNeg + Conversions.ToString(lIndex + 1));
						}

					}

                mvarMarkers = value;
				}
			}

        float mvarFieldFrom;
        public float FieldFrom
			{
			get
				{
				return mvarFieldFrom;
				}

			set
				{
				if (UTILS.ValidateItem(ref value, -360f, 360f, "FieldFrom"))
					mvarFieldFrom = value;
				}
			}

        float mvarFieldTo;
        public float FieldTo
			{
			get
				{
				return mvarFieldTo;
				}

			set
				{
				if (UTILS.ValidateItem(ref value, -360f, 360f, "FieldTo"))
					mvarFieldTo = value;
				}
			}
        float mvarFieldInc;
        public float FieldInc
			{
			get
				{
				return mvarFieldInc;
				}

			set
				{
				if (value == 0f)
					value = 1f;
				mvarFieldInc = value;
				}
			}
        string mvarFieldDiscreteString;
        public bool FieldDiscrete { get; set; }

        public string FieldDiscreteString
			{
			get
				{
				return mvarFieldDiscreteString;
				}

			set
				{
				mvarFieldDiscreteString = value;
				}
			}

        float mvarWriteCurrent;
        public float WriteCurrent
			{
			get => mvarWriteCurrent;
            set {
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteCurrent"))
					mvarWriteCurrent = value;
				}
			}
        float mvarField;
        public float Field
			{
			get
				{
				return mvarField;
				}

			set
				{
				if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "Field"))
					mvarField = value;
				}
			}

        short mvarAverages = 0; 
        public short Averages
			{
			get
				{
				return mvarAverages;
				}
			set
				{

				if (UTILS.ValidateItem<short>(ref value, 1, 250, "Averages"))
					mvarAverages = value;
				}
			}

        private float _FirstPointDelay;
        public float FirstPointDelay
        {
            get
            {
                return _FirstPointDelay;
            }
            set
            {
                _FirstPointDelay = value;
            }
        }

        //LSAT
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

        //local functions
        public bool ValidateTestParameters()
        {

            // These properties have a Set Block.
            WriteCurrent = WriteCurrent;
            Averages = Averages;
            Field = Field;

            return true;
        }
        public override void RunTest()
		{
			int count;
			int count2;
			float[] Results;
            float indSum;
            float Ind;
            float StartAngle = 0f;
			ResultNet Rslt;
			CStopWatchMM mytimer = new CStopWatchMM();
            List<float> colFieldPoints;
            string argTestID;
            string argText;
            string argCaption;
            MsgBoxStyle argStyle;
            short argShort;
            float argFloat;
            float argZero;
            object argParam;
            clsQSTTestNET argTest;
            bool snCheck = false;

			if (modMain.qst.QuasiParameters.CurrentHead == -1)
				return;

			if (!(modMain.RIAPresent & modMain.FSBPresent) | modMain.LicenseProblemAbort | !SYSLICEN.VerifySN(modMain.RIAHDW.QSTSerialNumber, ref snCheck))
				{
				if (DBptr is object)
                    {
                    argText = "Can Not Run Test, because hardware is not present";
                    argStyle = MsgBoxStyle.OkOnly;
                    argCaption = "ELVOLIN";
                    UTILS.MyMesgBox(ref argText, ref argStyle, ref argCaption);
                    }
                return;
				}

            colFieldPoints =  new List<float>();
	
	    //Range loop Check
	    if(!ValidateTestParameters())
            return;
	
			//Initialize result set
			float oldWriteCurrent = 0f;
			bool restoreHardware = false;
			try
                {
				
				Rslt = new ResultNet();
				var argbotRecord = Rslt.Data.Columns;
				argbotRecord.Clear();
				argbotRecord.Add("Field Angle", typeof(float));
				argbotRecord.Add("Relative Inductance rH", typeof(float));
                argTestID = TestID;
                argShort = -1;
                modMain.qst.Normalization.InitTest(ref argTestID, ref argShort);

                argTestID = TestID;
                argText = "";
                argParam = 0;
				modMain.qst.Normalization.GetAdaptParam(ref argTestID, ref Setup, ref argText, ref argParam);
				modMain.qst.GetMainModNew.PreHeatTimerJoin();

                //update the offset to the lat op point (only works on track)
                var trackOffset = LSATOffset;



				//Clear previous results if we are set do do so
				if (modMain.qst.OptionsParameters.AutoClearResults)
					ClearResults(false);


				modMain.qst.Hardware.SensorsEnabled = false;



				argText = "Running " + TestID;
				UTILS.SetStatusMessage(ref argText);
				mytimer.Reset();

                //do the preconditioning stress
                argShort = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				PreConditioning.RunStress(ref argShort);



				colResults.Insert(0, Rslt);
				Rslt.AddParameters( colParameters);

                //attach the second test to this primary record

                Rslt.AddStressParameters(ref PreConditioning, PreConditioning.ID);




				//apply magfield
                argShort = (short)HDWLib.STRESSACTION.NoChange;
				PreConditioning.RunStress(ref argShort);

				//Perform Test
                //Generate Field range
                oldWriteCurrent = modMain.RIAHDW.WriteCurrent;
				if (FieldDiscrete)
					{
                       var sTempString = FieldDiscreteString;
							while (Strings.Len(sTempString) > 0)
								{
                                argText = ";";
                                colFieldPoints.Add(float.Parse(modMain.ParseNext(ref sTempString, ref argText)));
								}
					}
				else
					{
					for (count = 0; FieldFrom + count * Math.Abs(FieldInc) <= FieldTo; count++)
						{
                            colFieldPoints.Add(FieldFrom + ( count* Math.Abs(FieldInc)));
						}

					}

			    if (colFieldPoints.Count == 0)
				{
				    argText = "you must specify the descrete parameters";
				    argStyle = MsgBoxStyle.OkOnly;
				    argCaption = "ELVOLIN";
				    UTILS.MyMesgBox(ref argText, ref argStyle, ref argCaption);

				    return;
				}

                    

				argFloat = Field;
				modMain.QSplitHDW.SetField(ref argFloat);
				Field = argFloat;
				modMain.RIAHDW.WriteCurrent = WriteCurrent;

				argShort = 1;
				Rslt.AddResult(myNV.RelInd, "", ref argShort, false);

                //get the current field angle
                argZero = 0f;
                modMain.QSplitHDW.GetFieldAngle(ref StartAngle, ref argZero);
				restoreHardware = true;

				for (count = 0; count <= colFieldPoints.Count - 1; count++)
					{
                    argFloat = colFieldPoints[count];
                    argZero = 0f;
                    modMain.QSplitHDW.SetFieldAngle(ref argFloat, ref argZero);
                    colFieldPoints[count] = argFloat;
						//for rotarty rias, we have to wait after the first point just to
						//let the angle catch up.
						if (count == 0)
							{
							UTILS.gTimer.Wait(FirstPointDelay);
							}
						Results = new float[mvarAverages];

                        modMain.RIAHDW.Measure(ref mvarAverages, ref Results);
						indSum = 0;
						int loopTo = Information.UBound(Results, 1);

						for (count2 = 0; count2 <= loopTo; count2++)
							{
							indSum += Results[count2];
							}

						Ind = indSum / (Information.UBound(Results, 1) + 1) - trackOffset;
						Rslt.Data.Rows.Add(new object[] {colFieldPoints[count],Ind});

							

					}
				RaiseNewDataAvailable(colResults.Count, 1, -1, 0);

				// Calculate the Statistics that normally hiten RIA
				int statsFlag = 1;
                Rslt.CalcStats("Data", ref statsFlag);

				// Detect the Markers if Any
				CalculateMarkers(ref Rslt);

				// Force the Result to calculate the Breifs
				argTestID = TestID;
				argText = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref argTestID, ref Setup, ref argText, ref Rslt);
				int[] Gresult = {0};
				RaiseNewResultsAvailable(Gresult);


				argTest = this;
				modMain.qst.GradingParameters.GradeTestNet(ref argTest, 0);
				argTest = this;
				Rslt.AddInfo(ref argTest, mytimer.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
				RaiseNewInfoAvailable();


				if (!modMain.qst.QuasiParameters.AbortTest & DBptr is object && !modMain.qst.QuasiParameters.ProductionMode)
                {
                argParam = this;
                modMain.qst.QuasiParameters.LogResults(ref argParam, 1, 1, 1, true);
                }

				return;
				}
			catch(Exception exc)
				{
                modMain.ExceptionHandler(exc, ErrModID, "RunTest");
				return;
				}
			finally
				{
				if (restoreHardware)
					{
					modMain.RIAHDW.WriteCurrent = oldWriteCurrent;
					argZero = 0f;
					modMain.QSplitHDW.SetField(ref argZero);
					argZero = 0f;
					modMain.QSplitHDW.SetFieldAngle(ref StartAngle, ref argZero);
					}
                short postAction = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
                PreConditioning.RunStress(ref postAction);
                modMain.qst.Hardware.SensorsEnabled = true;
				}
		}
		private void CalculateMarkers(ref ResultNet rslt)
		{
            DataTable plusT = new DataTable();
            DataTable minusT = new DataTable();
            short resultType;
            try {
                foreach (DataTable tt in new [] {plusT, minusT}) {
                    tt.Columns.Clear();
                    tt.Columns.Add("Field", typeof(float));
                    tt.Columns.Add("Ind", typeof(float));
                }

                for (short RR = 0; RR <= rslt.Data.Rows.Count-1; RR++) {
                    float ff = Conversions.ToSingle(rslt.Data.Rows[RR][0]);
                    if (ff>=0) {
                        plusT.Rows.Add(ff, rslt.Data.Rows[RR][1]);
                    } if (ff <=0) {
                        minusT.Rows.Add(ff, rslt.Data.Rows[RR][1]);
                    } 
                }

                var markers = modMain.FindMarkers(ref mvarMarkers, ref plusT);
                for (short count = 0; count <= Information.UBound(markers, 1); count++)
                {
                    resultType = 1;
                    rslt.AddResult(CritPrefPos + Conversions.ToString(count + 1), markers[count], ref resultType, false);
                }

                markers = modMain.FindMarkers(ref mvarMarkers, ref minusT);
                for (short count = 0; count <= Information.UBound(markers, 1); count++)
                {
                    resultType = 1;
                    rslt.AddResult(CritPrefNeg + Conversions.ToString(count + 1), markers[count], ref resultType, false);
                }
            }
            catch(Exception exc) {
                modMain.ExceptionHandler(exc, ErrModID, "CalculateMarkers");
            }
		}
        public override void RestoreParameters()
		{
            if (DBptr is null)
            {

                return;
            }
			try
				{
				DBptr.Open();
				var TestRecord = new OleDbCommand("SELECT * FROM "+MyTable+" WHERE " + "Setup=" + Conversions.ToString(Setup));
				TestRecord.Connection = DBptr;
					TestRecord.ExecuteScalar();
					var Dreader = TestRecord.ExecuteReader();
					if (!Dreader.Read())
							{
							//if the record doesn't exist, create one.
							Dreader.Close();
							OleDbCommand argcmd = new OleDbCommand("INSERT INTO "+MyTable+" (Setup) VALUES (" + Conversions.ToString(Setup) + ")", DBptr);
							argcmd.ExecuteNonQuery();
							//reget the new data
							TestRecord.ExecuteNonQuery();
							Dreader = TestRecord.ExecuteReader();
							Dreader.Read();
							}
					if (Dreader is object)
						{
						mvarWriteCurrent = Conversions.ToSingle(Dreader["WriteCurrent"]);
						mvarField = Conversions.ToSingle(Dreader["Field"]);

						mvarFieldFrom = Conversions.ToSingle(Dreader["FieldFrom"]);
						mvarFieldTo = Conversions.ToSingle(Dreader["FieldTo"]);
						FieldInc = Conversions.ToSingle(Dreader["FieldInc"]);
						FieldDiscrete = Conversions.ToBoolean(Dreader["FieldDiscrete"]);
						mvarFieldDiscreteString = Conversions.ToString(Dreader["FieldDiscreteString"]);
						mvarAverages = Conversions.ToShort(Dreader["Averages"]);
						mvarMarkers = Conversions.ToString(Dreader["CriticalField"]);
						}
					PreConditioning.RestoreParameters(TestID, Setup);
					string argTestID = TestID;
					TestChartOptions.RestoreParameters(ref argTestID, ref Setup);

					argTestID = TestID;
					string argDefault = Conversions.ToString(0);
					string argVariableName = modMain.GLSATest.RegisteredAdaptiveVariableName;
					bool argFlag = false;
					string argExtra1 = "";
					string argExtra2 = "";
					modMain.qst.Normalization.RegisterDependentParams(ref argTestID, ref Setup, modMain.myParams.LSATOffs, ref argDefault, ref argVariableName, ref argFlag, ref argExtra1, ref argExtra2);

				}
            catch(Exception exc)
				{
					modMain.ExceptionHandler(exc, ErrModID, "RestoreParameters");
				}
			finally
				{
					if (DBptr.State != ConnectionState.Closed)
						DBptr.Close();
				}
		}
		public override void StoreParameters()
		{
		DataTable TestRecord;
			if (DBptr is null)
				return;
			
			TestRecord = new DataTable();
			//Retrieve the test parameters from the db
			OleDbDataAdapter TestAdapter = new OleDbDataAdapter("SELECT * FROM "+MyTable+" WHERE " + "Setup=" + Conversions.ToString(Setup), DBptr);
			var cmdBuilder = new OleDbCommandBuilder(TestAdapter);
			cmdBuilder.QuotePrefix = "[";
			cmdBuilder.QuoteSuffix = "]";
			try
				{
				DBptr.Open();
				TestAdapter.UpdateCommand = cmdBuilder.GetUpdateCommand();
				if (TestAdapter.Fill(TestRecord) == 0)
					{
					TestRecord.Rows.Add(new object[]{});
					}
                TestRecord.Rows[0]["Setup"] = Setup;
                TestRecord.Rows[0]["Averages"] = mvarAverages;
                		TestRecord.Rows[0]["Field"] = Field;
				TestRecord.Rows[0]["WriteCurrent"] = mvarWriteCurrent;
				TestRecord.Rows[0]["FieldFrom"] = FieldFrom;
				TestRecord.Rows[0]["FieldTo"] = FieldTo;
				TestRecord.Rows[0]["FieldInc"] = FieldInc;
				TestRecord.Rows[0]["FieldDiscrete"] = FieldDiscrete;
				TestRecord.Rows[0]["FieldDiscreteString"] = FieldDiscreteString;
				TestRecord.Rows[0]["CriticalField"] = mvarMarkers;
				
				}
            catch(Exception exc)
				{
					modMain.ExceptionHandler(exc, ErrModID, "StoreParameters");
				}
				//Store
				try
				{
				TestAdapter.Update(TestRecord);
				string argTestID = TestID;
				PreConditioning.StoreParametersNew(ref argTestID, ref Setup);
				argTestID = TestID;
				TestChartOptions.StoreParameters(ref argTestID, ref Setup);
			}
            catch(Exception exc)
				{
                modMain.ExceptionHandler(exc, ErrModID, "StoreParameters2");
				}

				finally
				{
					if (DBptr.State != ConnectionState.Closed)
						DBptr.Close();
				}

		}

		public clsYAT() : base()
		{
            myNV = new clsYAT.nv();
            mvarMarkers = "";
            mvarFieldDiscreteString = "";
            FirstPointDelay = 20f;
            LSATOffset = 0f;
            object owner;
            Type paramType;
            try
			{
				PreConditioning = new clsStress();
				PreConditioning.ID = "Preconditioning";
				TestChartOptions = new ChartOptions();
                TestChartOptions.GoodXIncrement = 5f;
                TestChartOptions.GoodYIncrement = 10f;
                owner = this;
                paramType = Averages.GetType();
                colParameters.Add(new clsTestParam("Averages", "Averages", ref owner, ref paramType, true, true, null, null));
                owner = this;
                paramType = WriteCurrent.GetType();
				colParameters.Add(new clsTestParam("Write Current (mA)", "WriteCurrent", ref owner, ref paramType, true, true, null, null));

                owner = this;
                paramType = Field.GetType();
				colParameters.Add(new clsTestParam("Field", "Field", ref owner, ref paramType, true, true, null, null));
                owner = this;
                paramType = FieldFrom.GetType();
				colParameters.Add(new clsTestParam("Field From", "FieldFrom", ref owner, ref paramType, true, true, null, null));
                owner = this;
                paramType = FieldTo.GetType();
				colParameters.Add(new clsTestParam("Field To", "FieldTo", ref owner, ref paramType, true, true, null, null));
                owner = this;
                paramType = FieldInc.GetType();
				colParameters.Add(new clsTestParam("Field Inc", "FieldInc", ref owner, ref paramType, true, true, null, null));
                owner = this;
                paramType = FieldDiscrete.GetType();
				colParameters.Add(new clsTestParam("Discrete", "FieldDiscrete", ref owner, ref paramType, false, false, null, null));
                owner = this;
                paramType = FieldDiscreteString.GetType();
				colParameters.Add(new clsTestParam("DiscreteString", "FieldDiscreteString", ref owner, ref paramType, true, true, null, null));

                owner = this;
                paramType = LSATOffset.GetType();
				colParameters.Add(new clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));

            }
			catch(Exception exc)
				{
					modMain.ExceptionHandler(exc, ErrModID, "New");
				}
		}

		public override void RemoveRecord()
		{
			if (DBptr is null)
				return;
			if (!(PreConditioning is null))
				PreConditioning.DeleteStressFromDB();
			string argTestID = TestID;
			TestChartOptions.RemoveRecord(ref argTestID, ref Setup);

			GenericRemoveRecord(ref DBptr, MyTable);
		}

		public override List<short> CheckRecords(string NewDBase)
		{
			return GenericCheckRecords(NewDBase, MyTable);
		}

		public override void ClearResults(bool doRefreshPlot = false)
		{
			colResults.Clear();
			RaiseResultsCleared(doRefreshPlot);
		}

		public static string sharedTestID = "YAT";
		public override short ContainsGraph
		{
			get
			{
				return -1;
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
				return 49;
			}
		}

        public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
		{

            try {
                GenericSetDBase(ref DBptr, NewDBase);
                PreConditioning.OwnerSetupNumber = Setup;
                PreConditioning.OwnerTestID = TestID;
                object stressParam = null;
                PreConditioning.SetDBase(NewDBase, ref stressParam);
                TestChartOptions.TestID = TestID;
                TestChartOptions.SetupNum = Setup;
                TestChartOptions.SetDBase(NewDBase);
            }
            catch(Exception exc) {
                modMain.ExceptionHandler(exc, TestIDandSetup, "SetDBase");
            }
		}

		public override string TestID
		{
			get
			{
				return sharedTestID;
			}
		}

		public override bool TestNotAvailable
		{
			get
			{
				return (modMain.gNormalNotEditMode & (!modMain.FSBPresent | !modMain.RIAPresent));
			}
		}

        public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType)
        {
            LineType = (int)HDWLib.LINETYPES.PointAndLines;
            cl = modMain.VividColors[(Ridx - 1) % modMain.VividColors.Length];
        }
    }

}
