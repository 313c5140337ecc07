using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Quasi97;

namespace ELVOLIN
{
	public class clsLFRT : clsQSTTestNET
	{
		const string ErrModID = "clsLFRT:";
		string MyTable;
		System.Data.OleDb.OleDbConnection DBptr;
		NV mynv;
		public Quasi97.clsStress PreConditioning;
		public ChartOptions TestChartOptions;

		short mvarAverages;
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

		float mvarField;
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

		float mvarWriteCurrent;
		float mvarFieldAngle;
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

		float mvarNegFieldAngle;
		float mvarFrequencyFrom;
		public float FrequencyFrom
		{
			get
			{
				return mvarFrequencyFrom;
			}
			set
			{
				mvarFrequencyFrom = value;
			}
		}

		float mvarFrequencyTo;
		public float FrequencyTo
		{
			get
			{
				return mvarFrequencyTo;
			}
			set
			{
				mvarFrequencyTo = value;
			}
		}

		float _LSATOffset;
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

		public short Averages
		{
			get
			{
				return mvarAverages;
			}
			set
			{
				if (UTILS.ValidateItem(ref value, Convert.ToInt16(1), Convert.ToInt16(250), "Averages"))
				{
					mvarAverages = value;
				}
			}
		}

		public override bool TestNotAvailable
		{
			get
			{
				return modMain.gNormalNotEditMode & (!modMain.FSBPresent | !modMain.RIAPresent);
			}
		}

		public static string SharedTestID = "LFRT";
		public override void RunTest()
		{
			const string FunctionID = "RunTest";
			short i, step, loop;
			Quasi97.ResultNet r;
			float SaveWriteCurrent = 0f;
			float SavefieldAngle = 0f;
			bool saved = false;
			const short FirstMeasurmentNum = 1;
			Quasi97.CStopWatchMM myStopWatch = new Quasi97.CStopWatchMM();

			if (modMain.qst.QuasiParameters.CurrentHead == -1)
			{
				return;
			}

			var qp = modMain.qst.Hardware;
			bool verifyFlag = false;
			if (!(modMain.RIAPresent & modMain.FSBPresent) |  modMain.LicenseProblemAbort | !SYSLICEN.VerifySN(modMain.RIAHDW.QSTSerialNumber, ref verifyFlag))
			{
				if (!(DBptr == null))
				{
					string arglstr = "Can Not Run Test, because hardware is not present";
					var arglbuttonstyle = Constants.vbOKOnly;
					string argltitle = "ELVOLIN";
					UTILS.MyMesgBox(ref arglstr, ref arglbuttonstyle, ref argltitle);
				}
				return;
			}

			if (!ValidateTestParameters())
			{
                return;
			}

			try
			{
				r = new Quasi97.ResultNet();

				System.Data.DataColumnCollection col = r.Data.Columns;
				col.Clear();
				col.Add("Frequency Oe", typeof(System.Single));
				col.Add("Inductance rH", typeof(System.Single));
				col = null;
				{
					var withBlock = modMain.qst.Normalization;
					string argTestID = TestID;
					short argSetup = -1;
					withBlock.InitTest(ref argTestID, ref argSetup);
					string argTestID1 = TestID;
					string argValue = "";
					object argVr = 0;
					withBlock.GetAdaptParam(ref argTestID1, ref Setup, ref argValue, ref argVr);
				}
				modMain.qst.GetMainModNew.PreHeatTimerJoin();

				float locOffs = LSATOffset;

				if (modMain.qst.OptionsParameters.AutoClearResults)
				{
					ClearResults();
				}

				qp.SensorsEnabled = false;
				string argstatusMessage = "Running " + TestID;
				UTILS.SetStatusMessage(ref argstatusMessage);

				//start the stopwatch
				myStopWatch.Reset();
                {
					var withBlock1 = PreConditioning;
					short argnum = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
					withBlock1.RunStress(ref argnum);
				}

				colResults.Insert(0, r);
				r.AddParameters( colParameters);

				{
					var withBlock2 = modMain.qst.Normalization;
					string argTestID2 = TestID;
					string argValue1 = "";
					withBlock2.AddResultforRecordNET(ref argTestID2, ref Setup, ref argValue1, ref r);
					r.AddStressParameters(ref PreConditioning, PreConditioning.ID);
				}

				short resultIndex = 1;
                r.AddResult(mynv.posTilt, "", ref resultIndex, false);
                {
                    var withBlock3 = PreConditioning;
					short argnum1 = (short)HDWLib.STRESSACTION.NoChange;
					withBlock3.RunStress(ref argnum1);
				}

				loop = 100;

				if (modMain.FSBPresent)
				{
					float tempref_Amplitude1 = 0f;
					modMain.QSplitHDW.GetFieldAngle(ref SavefieldAngle, ref tempref_Amplitude1);
				}

				SaveWriteCurrent = modMain.RIAHDW.WriteCurrent;
				saved = true;
				if (modMain.FSBPresent)
				{
					float tempref_FieldAngle2 = FieldAngle;
					float tempref_Amplitude = 0f;
					modMain.QSplitHDW.SetFieldAngle(ref tempref_FieldAngle2, ref tempref_Amplitude);
					FieldAngle = tempref_FieldAngle2;
				}
				modMain.RIAHDW.WriteCurrent = WriteCurrent;
				if (modMain.FSBPresent)
				{
					float temp = Field;
					modMain.QSplitHDW.SetField(ref temp);
					Field = temp;
				}
				else
				{
					modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, Field);
				}
				for (step = 0; step <= (short)(loop - 1); step += 1)
				{
					float[] tPermeabilityMeasurements = new float[mvarAverages - 1 + 1];
					modMain.RIAHDW.Measure(ref mvarAverages, ref tPermeabilityMeasurements);
					float TotalInductance = 0;
					for (i = 0; i <= (short)Information.UBound(tPermeabilityMeasurements, 1); i += 1)
					{
						TotalInductance += tPermeabilityMeasurements[i] - locOffs;
					}

					r.Data.Rows.Add(new object[] {
						FrequencyFrom + step * (FrequencyTo - FrequencyFrom) / (loop - 1),
						TotalInductance / Averages
					});
				}

                base.RaiseNewDataAvailable(colResults.Count, 1, -1, 0);

				int argFirstMeasurement = FirstMeasurmentNum;
				r.CalcStats("Data", ref argFirstMeasurement);
				base.RaiseNewResultsAvailable(new int[] {
					0
				});

				Quasi97.clsQSTTestNET argTest = this;
				modMain.qst.GradingParameters.GradeTestNet(ref argTest, 0);
				argTest = this;
				r.AddInfo(ref argTest, myStopWatch.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
                base.RaiseNewInfoAvailable();

				if (!modMain.qst.QuasiParameters.AbortTest & !modMain.qst.QuasiParameters.ProductionMode)
				{
					object argLogTest = this;
					modMain.qst.QuasiParameters.LogResults(ref argLogTest, 1, 1, 1, true);
				}
			}
			catch (Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, FunctionID);
			}
			finally
			{
				if (saved)
				{
					if (!modMain.FSBPresent)
					{
						modMain.qst.QSTHardware.SetField(0, 0);
					}
					else
					{
						float tempref_Amplitude2 = 0f;
						modMain.QSplitHDW.SetField(ref tempref_Amplitude2);
						float tempref_Amplitude3 = 0f;
						modMain.QSplitHDW.SetFieldAngle(ref SavefieldAngle, ref tempref_Amplitude3);
					}
					modMain.RIAHDW.WriteCurrent = SaveWriteCurrent;
					if (modMain.FSBPresent)
					{
						float tempref_Amplitude4 = 0f;
						modMain.QSplitHDW.SetFieldAngle(ref SavefieldAngle, ref tempref_Amplitude4);
					}
				}
				{
					var withBlock7 = PreConditioning;
					short argnum2 = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
					withBlock7.RunStress(ref argnum2);
				}

				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}

		public override void RestoreParameters()
		{
			const string FunctionID = "RestoreParameters";

			if (DBptr == null)
			{
				return;
			}

			try
			{
				DBptr.Open();
				System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand("SELECT * FROM " + MyTable + " WHERE Setup=" + Convert.ToString((int)Setup));
				myCommand.Connection = DBptr;
				var cmd = myCommand;
				cmd.ExecuteScalar();
				System.Data.OleDb.OleDbDataReader SetupRecord = cmd.ExecuteReader();
				if (!SetupRecord.Read())
				{
					SetupRecord.Close();
					var MyCommand = new System.Data.OleDb.OleDbCommand("INSERT INTO " + MyTable + " (Setup) VALUES (" + Convert.ToString((int)Setup) + ")", DBptr);
					MyCommand.ExecuteNonQuery();
					cmd.ExecuteNonQuery();
					SetupRecord = cmd.ExecuteReader();
					SetupRecord.Read();
				}
				if ((SetupRecord != null))
				{
					mvarAverages = Convert.ToInt16(SetupRecord["Averages"]);
					mvarField = Convert.ToSingle(SetupRecord["Field"]);
					mvarWriteCurrent = Convert.ToSingle(SetupRecord["WriteCurrent"]);
					mvarFieldAngle = Convert.ToSingle(SetupRecord["FieldAngle"]);
					mvarFrequencyFrom = Convert.ToSingle(SetupRecord["FrequencyFrom"]);
					mvarFrequencyTo = Convert.ToSingle(SetupRecord["FrequencyTo"]);
				}
				PreConditioning.RestoreParameters(TestID, Setup);
				{
					var withBlock18 = TestChartOptions;
					string argPageID = TestID;
					withBlock18.RestoreParameters(ref argPageID, ref Setup);
				}
				{
					var withBlock19 = modMain.qst.Normalization;
					string argTestID = TestID;
					string argKey = modMain.myParams.LSATOffs;
					string argValue = Convert.ToString(0);
					string argVariableName = modMain.GLSATest.RegisteredAdaptiveVariableName;
					bool argAdaptEnabled = false;
					string argUnits = "";
					string argDescription = "";
					withBlock19.RegisterDependentParams(ref argTestID, ref Setup, argKey, ref argValue, ref argVariableName, ref argAdaptEnabled, ref argUnits, ref argDescription);
				}
			}
			catch (Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, FunctionID);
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
			const string FunctionID = "StoreParameters";
			System.Data.DataTable tbl = new System.Data.DataTable();

			if (DBptr == null)
			{
				return;
			}

			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM " + MyTable + " WHERE Setup=" + Convert.ToString((int)Setup), DBptr);
			System.Data.OleDb.OleDbCommandBuilder bldr = new System.Data.OleDb.OleDbCommandBuilder(adapter);
			bldr.QuotePrefix = "[";
			bldr.QuoteSuffix = "]";
			try
			{
				DBptr.Open();
				adapter.UpdateCommand = bldr.GetUpdateCommand();
				if (adapter.Fill(tbl) == 0)
				{
					tbl.Rows.Add(new object[] {});
				}

				tbl.Rows[0]["Setup"] = Setup;

				tbl.Rows[0]["Averages"] = mvarAverages;
				tbl.Rows[0]["WriteCurrent"] = WriteCurrent;
				tbl.Rows[0]["Field"] = mvarField;
				tbl.Rows[0]["FrequencyFrom"] = mvarFrequencyFrom;
				tbl.Rows[0]["FrequencyTo"] = mvarFrequencyTo;
				tbl.Rows[0]["FieldAngle"] = mvarFieldAngle;
			}
			catch (Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, FunctionID);
			}
			try
			{
				adapter.Update(tbl);
				{
					var withBlock27 = PreConditioning;
					string TstID = TestID;
					withBlock27.StoreParametersNew(ref TstID, ref Setup);
				}
				{
					var withBlock28 = TestChartOptions;
					string argPageID1 = TestID;
					withBlock28.StoreParameters(ref argPageID1, ref Setup);
				}
			}
			catch (Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, FunctionID + "2");
			}
			finally
			{
				if (DBptr.State != System.Data.ConnectionState.Closed)
				{
					DBptr.Close();
				}
			}
		}

		public clsLFRT() : base()
		{
			const string FunctionID = "New";
			MyTable = "LFRT";

			//register all test properties
			//Set these up first, they will BE OVERWRITTEN when
			//record is loaded from database

            mynv = new NV(); 

			try
			{
				PreConditioning = new Quasi97.clsStress();
                PreConditioning.ID = "PreConditioning";
                TestChartOptions = new ChartOptions();
                TestChartOptions.GoodXIncrement = 5f;
                TestChartOptions.GoodYIncrement = 10f;

                object resultNames = mynv;
				RegisterResults( ref resultNames);
				{
					var withBlock39 = colParameters;
					object owner = this;
					Type paramType = Field.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("Field Oe", "Field", ref owner, ref paramType, true, true, null, null));
					owner = this;
					paramType = FieldAngle.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("Field Angle", "FieldAngle", ref owner, ref paramType, true, true, null, null));
					owner = this;
					paramType = FrequencyFrom.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("Frequency From", "FrequencyFrom", ref owner, ref paramType, true, true, null, null));
					owner = this;
					paramType = FrequencyTo.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("Frequency To", "FrequencyTo", ref owner, ref paramType, true, true, null, null));
					owner = this;
					paramType = WriteCurrent.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("Write Current mA", "WriteCurrent", ref owner, ref paramType, true, true, null, null));
					owner = this;
					paramType = LSATOffset.GetType();
					withBlock39.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));
				}
               
			}
			catch (Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, FunctionID);
			}
		}

		public override void RemoveRecord()
		{
			if (DBptr == null)
			{
				return;
			}
			if (PreConditioning != null)
			{
				PreConditioning.DeleteStressFromDB();
			}
			{
				var withBlock41 = TestChartOptions;
				string argPageID = TestID;
				withBlock41.RemoveRecord(ref argPageID, ref Setup);
			}
			GenericRemoveRecord(ref DBptr, MyTable);
		}

		public override List<short> CheckRecords(string NewDBase)
		{
			return GenericCheckRecords(NewDBase, MyTable);
		}

		public override void ClearResults(bool doRefreshPlot = false)
		{

			colResults.Clear();
            base.RaiseResultsCleared(doRefreshPlot);

		}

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
				//available features:
				{
                    return 0x1 + 0x10 + 0x20;
				}
			}
		}


		public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
		{
			GenericSetDBase(ref DBptr, NewDBase);
            PreConditioning.OwnerSetupNumber = Setup;
            PreConditioning.OwnerTestID = TestID;
            object argVoidParam = null;
            PreConditioning.SetDBase(NewDBase, ref argVoidParam);
            TestChartOptions.TestID = TestID;
            TestChartOptions.SetupNum = Setup;
            TestChartOptions.SetDBase(NewDBase);
		}

		public override string TestID
		{
			get
			{
				return SharedTestID;
			}
		}

		public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType)
		{
			LineType = 9;
			cl = modMain.VividColors[(Ridx - 1) % modMain.VividColors.Length];
		}



		class NV
		{
			public string posTilt;
			public NV()
			{
				posTilt = "Pos Tilt rH";
			}
		}
	}
}
