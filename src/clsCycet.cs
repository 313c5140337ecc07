using System;
using System.Data;
using Microsoft.VisualBasic;
using Quasi97;
using System.Collections.Generic;


namespace ELVOLIN
{
	public class clsCycet : clsQSTTestNET
	{

		private const string ErrModID = "CYCET: ";
		private const string MyTable = "CYCET";
		public static string SharedTestID = "CYCET";


		private System.Data.OleDb.OleDbConnection DBptr;
		public clsStress PreConditioning;
		public ChartOptions TestChartOptions;
		private clsLSATF LSATFTest;
		private clsLSATI LSATITest;

		private class NV
		{
			public string RelInd;
			public string CritField;
			public NV()
			{
				RelInd = "Relative Inductance rH";
				CritField = "Critical Field Oe";
			}
		}
		private NV myNV = new NV();

		private short mvarAverages;
		private float mvarFieldFrom;
		private float mvarFieldTo;
		private float mvarFieldInc;
		private bool mvarFieldDiscrete;
		private string mvarFieldDiscreteString = "";
		private string mvarCritField = "";
		private string mvarCritBias = "";
		private float mvarWriteFrom;
		private float mvarWriteTo;
		private float mvarWriteInc;
		private bool mvarWriteDiscrete;
		private string mvarWriteDiscreteString = "";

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

		private short _GraphDomain;
		public short GraphDomain
		{
			get
			{
				return _GraphDomain;
			}
			set
			{
				_GraphDomain = value;
			}
		}

		public short Averages
		{
			get
			{
				return this.mvarAverages;
			}
			set
			{
				if (UTILS.ValidateItem(ref value, (short)1, (short)250, "Averages") == true) this.mvarAverages = value;
			}
		}
		public float FieldFrom
		{
			get
			{
				return this.mvarFieldFrom;
			}
			set
			{
				LSATFTest.FieldFrom = value;
				this.mvarFieldFrom = LSATFTest.FieldFrom;
			}
		}
		public float FieldTo
		{
			get
			{
				return this.mvarFieldTo;
			}
			set
			{
				LSATFTest.FieldTo = value;
				this.mvarFieldTo = LSATFTest.FieldTo;
			}
		}
		public float FieldInc
		{
			get
			{
				return this.mvarFieldInc;
			}
			set
			{
				LSATFTest.FieldInc = value;
				this.mvarFieldInc = LSATFTest.FieldInc;
			}
		}
		public string CriticalField
		{
			get
			{
				return this.mvarCritField;
			}
			set
			{
				string[] junk = value.Split(';');

				for (short i = 0; i <= (short)Information.UBound(junk, 1); i++)
				{
					string separator = "%";
					junk[i] = modMain.ParseNext(ref junk[i], ref separator);
					if (Information.IsNumeric(junk[i]))
					{
						modMain.AddResultName(ref colResultNames, "Critical Field " + (i + 1));
					}
				}
				if (Information.UBound(junk, 1) < 0)
				{
					this.mvarCritField = "0";
				}
				else
				{
					this.mvarCritField = value;
				}
			}
		}

		public string CriticalBias
		{
			get
			{
				return this.mvarCritBias;
			}
			set
			{
				string[] junk = value.Split(';');

				for (short i = 0; i <= (short)Information.UBound(junk, 1); i++)
				{
					string separator = "%";
					junk[i] = modMain.ParseNext(ref junk[i], ref separator);
					if (Information.IsNumeric(junk[i]))
					{
						Quasi97.ResultName Name = new Quasi97.ResultName("Critical Bias " + (i + 1));
						if (!colResultNames.Contains(Name)) colResultNames.Add(Name);
					}
				}
				this.mvarCritBias = value;
			}
		}

		public bool FieldDiscrete
		{
			get
			{
				return this.mvarFieldDiscrete;
			}
			set
			{
				LSATFTest.FieldDiscrete = value;
				this.mvarFieldDiscrete = LSATFTest.FieldDiscrete;
			}
		}
		public string FieldDiscreteString
		{
			get
			{
				return this.mvarFieldDiscreteString;
			}
			set
			{
				LSATFTest.FieldDiscreteString = value;
				this.mvarFieldDiscreteString = LSATFTest.FieldDiscreteString;
			}
		}
		public float WriteFrom
		{
			get
			{
				return this.mvarWriteFrom;
			}
			set
			{
				LSATITest.WriteFrom = value;
				this.mvarWriteFrom = LSATITest.WriteFrom;
			}
		}
		public float WriteTo
		{
			get
			{
				return this.mvarWriteTo;
			}
			set
			{
				LSATITest.WriteTo = value;
				this.mvarWriteTo = LSATITest.WriteTo;
			}
		}
		public float WriteInc
		{
			get
			{
				return this.mvarWriteInc;
			}
			set
			{
				LSATITest.WriteInc = value;
				this.mvarWriteInc = LSATITest.WriteInc;
			}
		}
		public bool WriteDiscrete
		{
			get
			{
				return this.mvarWriteDiscrete;
			}
			set
			{
				LSATITest.WriteDiscrete = value;
				this.mvarWriteDiscrete = LSATITest.WriteDiscrete;
			}
		}
		public string WriteDiscreteString
		{
			get
			{
				return this.mvarWriteDiscreteString;
			}
			set
			{
				LSATITest.WriteDiscreteString = value;
				this.mvarWriteDiscreteString = LSATITest.WriteDiscreteString;
			}
		}

		private float _LSATOffset;
		public float LSATOffset
		{
			get { return _LSATOffset; }
			set { _LSATOffset = value; }
		}

		public override bool TestNotAvailable
		{
			get
			{
				return !modMain.RIAPresent && modMain.gNormalNotEditMode;
			}
		}


		public bool ValidateTestParameters()
		{
			FieldFrom = FieldFrom;
			FieldTo = FieldTo;
			FieldInc = FieldInc;
			FieldDiscrete = FieldDiscrete;
			FieldDiscreteString = FieldDiscreteString;
			WriteFrom = WriteFrom;
			WriteTo = WriteTo;
			WriteInc = WriteInc;
			WriteDiscrete = WriteDiscrete;
			WriteDiscreteString = WriteDiscreteString;

			return true;
		}


		public override void RunTest()
		{
			DataTable tbl1, tbl2;
			DataRow row, row1;
			float[] critFields, critBiases;
			int fieldCol;
			short i;
			int writeCol;
			Quasi97.ResultNet res;
			CStopWatchMM watch = new CStopWatchMM();

			float DefaultXValue = 1E-6f;
			float DefaultYValue = 0f;

			// sanity check
			if (modMain.qst.QuasiParameters.CurrentHead == -1)
				return;
			// test if hardware is present
			bool noHardware = !modMain.RIAPresent | modMain.LicenseProblemAbort;
			string locHC = modMain.RIAHDW.QSTSerialNumber;
			bool snResult = false;
			if (noHardware | !SYSLICEN.VerifySN(locHC, ref snResult))
			{
				if (DBptr != null)
				{
					string msgText = "Can Not Run Test, because hardware is not present";
					MsgBoxStyle msgStyle = MsgBoxStyle.OkOnly;
					string msgTitle = "ELVOLIN";
					UTILS.MyMesgBox(ref msgText, ref msgStyle, ref msgTitle);
					return;
				}
				return;
			}


			if (ValidateTestParameters() == false)
				return;


			DataColumnCollection columns;
			short stage;
			try
			{
				res = new Quasi97.ResultNet();

				// get column names from parameters
				columns = res.Data.Columns;
				columns.Clear();
				if (this.GraphDomain == 0)
				{
					columns.Add("Write Current mA", typeof(float));
					columns.Add("Inductance rH I_sw", typeof(float));
					columns.Add("Field Oe", typeof(float));
					columns.Add("Inductance rH H_sw", typeof(float));
					writeCol = 0;
					fieldCol = 2;
				}
				else
				{
					columns.Add("Field Oe", typeof(float));
					columns.Add("Inductance rH H_sw", typeof(float));
					columns.Add("Write Current mA", typeof(float));
					columns.Add("Inductance rH I_sw", typeof(float));
					fieldCol = 0;
					writeCol = 2;
				}
				columns = null;
				string testName = TestID;
				short initIndex = -1;
				modMain.qst.Normalization.InitTest(ref testName, ref initIndex);
				testName = TestID;
				string emptyName = "";
				object adaptValue = 0;
				modMain.qst.Normalization.GetAdaptParam(ref testName, ref Setup, ref emptyName, ref adaptValue);

				modMain.qst.GetMainModNew.PreHeatTimerJoin();

				if (modMain.qst.OptionsParameters.AutoClearResults)
					ClearResults();

				modMain.qst.Hardware.SensorsEnabled = false;
				string statusText = "Running " + TestID;
				UTILS.SetStatusMessage(ref statusText);
				watch.Reset();
				stage = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				PreConditioning.RunStress(ref stage);

				// initialize display variables
				colResults.Insert(0, res); // this has to be inserted before any errors are added!!
				res.AddParameters(this.colParameters);

				res.AddStressParameters(ref this.PreConditioning, PreConditioning.ID);
				short resultIndex = 1;
				res.AddResult(myNV.RelInd, "", ref resultIndex, false);

				stage = (short)HDWLib.STRESSACTION.NoChange;
				PreConditioning.RunStress(ref stage);

				float offs = LSATOffset;
				LSATFTest.LSATOffset = offs;
				LSATITest.LSATOffset = offs;

				/// first run LSATFTest to obtain peak field value
				LSATITest.Cycles = 1;
				LSATFTest.Averages = mvarAverages;
				LSATITest.Averages = mvarAverages;
				LSATFTest.FirstPointDelay = FirstPointDelay;
				LSATITest.FirstPointDelay = FirstPointDelay;

				LSATFTest.ClearResults();
				LSATFTest.WriteCurrent = 0F;
				LSATFTest.RunTest();
				tbl2 = LSATFTest.colResults[0].Data;

				critFields = modMain.FindMarkers(ref mvarCritField, ref tbl2);
				LSATITest.Field = critFields[0];

				LSATITest.ClearResults();
				LSATITest.RunTest();
				tbl1 = LSATITest.colResults[0].Data;

				// transfer mr(I) values to results
				for (i = 0; i <= (short)(tbl1.Rows.Count - 1); i++)
				{
					row = res.Data.Rows.Add();
					row[writeCol] = tbl1.Rows[i][0];
					row[(writeCol + 1)] = tbl1.Rows[i][1];
					row[fieldCol] = DefaultXValue;
					row[(fieldCol + 1)] = DefaultYValue;
				}
				critBiases = modMain.FindMarkers(ref mvarCritBias, ref tbl1);
				for (i = 0; i <= (short)(tbl2.Rows.Count - 1); i++)
				{
					if (i >= res.Data.Rows.Count)
					{
						row1 = res.Data.Rows.Add();
						row1[writeCol] = DefaultXValue;
						row1[(writeCol + 1)] = DefaultYValue;
					}
					else
						row1 = res.Data.Rows[i];
					row1[fieldCol] = tbl2.Rows[i][0];
					row1[(fieldCol + 1)] = tbl2.Rows[i][1];
				}


				res.UseAllDataValues = false;
				res.DataValueToIgnore = DefaultYValue;

				// statistics
				int statColumn = writeCol + 1;
				res.CalcStats("Data", ref statColumn);

				RaiseNewDataAvailable(colResults.Count);
				for (i = 0; i <= (short)Information.UBound(critFields, 1); i++)
				{
					resultIndex = 1;
					res.AddResult("Critical Field " + (i + 1), critFields[i], ref resultIndex, false);
				}
				for (i = 0; i <= (short)Information.UBound(critBiases, 1); i++)
				{
					resultIndex = 1;
					res.AddResult("Critical Bias " + (i + 1), critBiases[i], ref resultIndex, false);
				}

				testName = TestID;
				emptyName = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref testName, ref Setup, ref emptyName, ref res);

				RaiseNewResultsAvailable(new int[] { 0 });

				Quasi97.clsQSTTestNET thisTest;
				// databased graded results
				if (DBptr != null)
				{
					thisTest = this;
					modMain.qst.GradingParameters.GradeTestNet(ref thisTest, 0);
				}

				thisTest = this;
				res.AddInfo(ref thisTest, watch.ElapsedTimems() / 1000.0f, ref modMain.qst.QuasiParameters.CurInfo);

				RaiseNewInfoAvailable();

				/// add to log file
				if ((modMain.qst.QuasiParameters.AbortTest == false) && (modMain.qst.QuasiParameters.ProductionMode == false))
				{
					object thisObject = this;
					modMain.qst.QuasiParameters.LogResults(ref thisObject, 1, 1, 1, true);
				}
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "RunTest");
			}
			finally
			{
				stage = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
				PreConditioning.RunStress(ref stage);
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}

		// gets parameters for current setup from database
		public override void RestoreParameters()
		{
			if (DBptr == null)
				return;

			try
			{
				DBptr.Open();
				System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand("SELECT * FROM " + MyTable + " WHERE Setup=?", DBptr);
				cm.Parameters.AddWithValue("@Setup", (int)Setup);
				cm.ExecuteScalar();
				System.Data.OleDb.OleDbDataReader dr = cm.ExecuteReader(); // DO NOT USE "DISTINCT" here, prevents AddNew properly

				if (!dr.Read())
				{
					dr.Close(); // sqlite needs this
					System.Data.OleDb.OleDbCommand insertCm = new System.Data.OleDb.OleDbCommand("INSERT INTO " + MyTable + " (Setup) VALUES (?)", DBptr);
					insertCm.Parameters.AddWithValue("@Setup", (int)Setup);
					insertCm.ExecuteNonQuery();
					cm.ExecuteNonQuery();
					dr = cm.ExecuteReader();
					dr.Read();
				}
				if (dr != null)
				{
					this.mvarAverages = Convert.ToInt16(dr["Averages"]);
					this.GraphDomain = Convert.ToInt16(dr["GraphDomain"]);
					this.mvarFieldFrom = Convert.ToSingle(dr["FieldFrom"]);
					this.mvarFieldTo = Convert.ToSingle(dr["FieldTo"]);
					this.mvarFieldInc = Convert.ToSingle(dr["FieldInc"]);
					this.mvarFieldDiscrete = Convert.ToBoolean(dr["FieldDiscrete"]);
					this.mvarFieldDiscreteString = Convert.ToString(dr["FieldDiscreteString"]);
					this.mvarWriteFrom = Convert.ToSingle(dr["WriteFrom"]);
					this.mvarWriteTo = Convert.ToSingle(dr["WriteTo"]);
					this.mvarWriteInc = Convert.ToSingle(dr["WriteInc"]);
					this.mvarWriteDiscrete = Convert.ToBoolean(dr["WriteDiscrete"]);
					this.mvarWriteDiscreteString = Convert.ToString(dr["WriteDiscreteString"]);
					this.mvarCritField = Convert.ToString(dr["CriticalField"]);
				}
				PreConditioning.RestoreParameters(TestID, Setup);
				string testName = TestID;
				TestChartOptions.RestoreParameters(ref testName, ref this.Setup);

				this.CriticalBias = this.mvarCritBias;
				this.CriticalField = this.mvarCritField;

				testName = TestID;
				string defaultValue = Convert.ToString(0);
				string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool registerFlag = false;
				string extra1 = "";
				string extra2 = "";
				modMain.qst.Normalization.RegisterDependentParams(ref testName, ref Setup, modMain.myParams.LSATOffs,
					ref defaultValue, ref adaptiveName, ref registerFlag, ref extra1, ref extra2);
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
			DataTable dt = new DataTable();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM " + MyTable + " WHERE Setup=?", DBptr);
			da.SelectCommand.Parameters.AddWithValue("@Setup", (int)Setup);
			System.Data.OleDb.OleDbCommandBuilder cb = new System.Data.OleDb.OleDbCommandBuilder(da);
			cb.QuotePrefix = "[";
			cb.QuoteSuffix = "]";

			try
			{
				DBptr.Open();
				da.UpdateCommand = cb.GetUpdateCommand();
				if (da.Fill(dt) == 0)
					dt.Rows.Add();
				dt.Rows[0]["Setup"] = Setup;
				dt.Rows[0]["Averages"] = this.mvarAverages;
				dt.Rows[0]["GraphDomain"] = GraphDomain;
				dt.Rows[0]["FieldFrom"] = FieldFrom;
				dt.Rows[0]["FieldTo"] = FieldTo;
				dt.Rows[0]["FieldInc"] = FieldInc;
				dt.Rows[0]["FieldDiscrete"] = FieldDiscrete;
				dt.Rows[0]["FieldDiscreteString"] = FieldDiscreteString;
				dt.Rows[0]["WriteFrom"] = WriteFrom;
				dt.Rows[0]["WriteTo"] = WriteTo;
				dt.Rows[0]["WriteInc"] = WriteInc;
				dt.Rows[0]["WriteDiscrete"] = WriteDiscrete;
				dt.Rows[0]["WriteDiscreteString"] = WriteDiscreteString;
				dt.Rows[0]["CriticalField"] = this.mvarCritField;
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
			}

			try
			{
				da.Update(dt);
				string testName = TestID;
				PreConditioning.StoreParametersNew(ref testName, ref Setup);
				testName = TestID;
				TestChartOptions.StoreParameters(ref testName, ref this.Setup);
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

		public clsCycet()
		{
			this.FirstPointDelay = 20;
			this.LSATOffset = 0;
			try
			{
				PreConditioning = new clsStress();
				PreConditioning.ID = "PreConditioning";
				TestChartOptions = new ChartOptions();
				TestChartOptions.GoodXIncrement = 5;
				TestChartOptions.GoodYIncrement = 10;

				object owner = myNV;
				RegisterResults(ref owner);

				// create parameter list
				Type paramType;
				owner = this;
				paramType = (this.LSATOffset).GetType();
				colParameters.Add(new clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, false, null, null));
				owner = this;
				paramType = (FieldFrom).GetType();
				colParameters.Add(new clsTestParam("Field From (Oe)", "FieldFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (FieldTo).GetType();
				colParameters.Add(new clsTestParam("Field To (Oe)", "FieldTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (FieldInc).GetType();
				colParameters.Add(new clsTestParam("Field Inc (Oe)", "FieldInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (FieldDiscrete).GetType();
				colParameters.Add(new clsTestParam("Field Discrete", "FieldDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = FieldDiscreteString.GetType();
				colParameters.Add(new clsTestParam("Field DiscreteString", "FieldDiscreteString", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = (WriteFrom).GetType();
				colParameters.Add(new clsTestParam("Write From (mA)", "WriteFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (WriteTo).GetType();
				colParameters.Add(new clsTestParam("Write To (mA)", "WriteTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (WriteInc).GetType();
				colParameters.Add(new clsTestParam("Write Inc (mA)", "WriteInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = (WriteDiscrete).GetType();
				colParameters.Add(new clsTestParam("Write Discrete", "WriteDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = WriteDiscreteString.GetType();
				colParameters.Add(new clsTestParam("Write DiscreteString", "WriteDiscreteString", ref owner, ref paramType, false, false, null, null));

				LSATFTest = new clsLSATF();
				LSATFTest.FieldAngle = 0;
				LSATFTest.WriteCurrent = 0;
				LSATITest = new clsLSATI();
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "New");
			}
		}

		public override void RemoveRecord()
		{
			if (DBptr == null)
				return;
			if (PreConditioning != null)
				PreConditioning.DeleteStressFromDB();
			string testName = TestID;
			TestChartOptions.RemoveRecord(ref testName, ref Setup);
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
				return 48u;
			}
		}

		public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
		{
			try
			{
				GenericSetDBase(ref this.DBptr, NewDBase);
				this.PreConditioning.OwnerSetupNumber = this.Setup;
				this.PreConditioning.OwnerTestID = this.TestID;
				object noParam = null;
				this.PreConditioning.SetDBase(NewDBase, ref noParam);

				TestChartOptions.TestID = this.TestID;
				TestChartOptions.SetupNum = this.Setup;
				TestChartOptions.SetDBase(NewDBase);

			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "SetDBAse");
			}
		}



		public override string TestID
		{
			get
			{
				return SharedTestID;
			}
		}

		// info for GridOps
		public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType) // Ridx is one-based test-relative index
		{
			LineType = 9;
			cl = modMain.VividColors[(Ridx - 1) % modMain.VividColors.Length];
		}
	}

}
