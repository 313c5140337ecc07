using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
namespace ELVOLIN
{
	public class clsYDT : Quasi97.clsQSTTestNET
	{
		const string ErrModID = "YDT:";
		const string myTable = "YDT";
		
		System.Data.OleDb.OleDbConnection DBptr;
		
		public Quasi97.clsStress PreConditioning;
		clsLSATF LSATFTest;
		
		public float FirstPointDelay {
			get {
				return _FirstPointDelay;
			}
			set {
				_FirstPointDelay = value;
			}
		}
		private float _FirstPointDelay;
		
		public ChartOptions TestChartOptions;
		public float WriteCurrent {
			get {
				return mvarWriteCurrent;
			}
			set {
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current")) {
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
				if (UTILS.ValidateItem(ref value, (short) 1, (short) 250, "Averages")) {
					mvarAverages = value;
				}
			}
		}
		public float FieldFrom
		{
			get
			{
				return mvarFieldFrom;
			}
			set
			{
				this.LSATFTest.FieldFrom = value;
				mvarFieldFrom = this.LSATFTest.FieldFrom;
			}
		}
		public float FieldTo
		{
			get
			{
				return mvarFieldTo;
			}
			set
			{
				this.LSATFTest.FieldTo = value;
				mvarFieldTo = this.LSATFTest.FieldTo;
			}
		}
		public float FieldInc
		{
			get
			{
				return mvarFieldInc;
			}
			set
			{
				this.LSATFTest.FieldInc = value;
				mvarFieldInc = this.LSATFTest.FieldInc;
			}
		}
		public bool FieldDiscrete
		{
			get
			{
				return mvarFieldDiscrete;
			}
			set
			{
				this.LSATFTest.FieldDiscrete = value;
				mvarFieldDiscrete = this.LSATFTest.FieldDiscrete;
			}
		}
		
		public string FieldDiscreteString
		{
			get
			{
				return mvarFieldDiscreteString;
			}
			set
			{
				this.LSATFTest.FieldDiscreteString = value;
				mvarFieldDiscreteString = this.LSATFTest.FieldDiscreteString;
			}
		}
		
		public float LSATOffset {
			get {
				return _LSATOffset;
			}
			set {
				_LSATOffset = value;
			}
		}
		private float _LSATOffset;
		
		
		private class nv
		{
			
			public string TInd;
			public string LInd;
			public string dInd;
			public string Hyst;
			
			public nv()
			{
				TInd = "T-Inductance rH";
				LInd = "L-Inductance rH";
				dInd = "Delta-Inductance rH";
				Hyst = "Hysteresis";
			}
		}
		nv myNV;
		private short mvarAverages;
		private float mvarFieldFrom;
		private float mvarFieldTo;
		private float mvarFieldInc;
		private bool mvarFieldDiscrete;
		private string mvarFieldDiscreteString = "";
		private float mvarWriteCurrent;
		public override bool TestNotAvailable
		{
			get
			{
				return ((modMain.gNormalNotEditMode) && (!(modMain.FSBPresent && modMain.RIAPresent)));
			}
		}
		
		new public bool ValidateTestParameters()
		{
			//ensure that no null parameter works
			this.FieldFrom = this.FieldFrom;
			this.FieldTo = this.FieldTo;
			this.FieldInc = this.FieldInc;
			this.FieldDiscrete = this.FieldDiscrete;
			this.FieldDiscreteString = this.FieldDiscreteString;
			this.WriteCurrent = this.WriteCurrent;
			return true;
		}
		
		public override void RunTest()
		{
			Quasi97.ResultNet NewRes;
			float[,] cff;
			Quasi97.CStopWatchMM StopWatch = new Quasi97.CStopWatchMM();
			
			if (modMain.qst.QuasiParameters.CurrentHead == -1)
				return;
			
			bool hardwareMissing = (!(modMain.RIAPresent && modMain.FSBPresent)) || modMain.LicenseProblemAbort;
			string gSNnum = modMain.RIAHDW.QSTSerialNumber;
			bool grandfathered = false;
			if (hardwareMissing | !SYSLICEN.VerifySN(gSNnum, ref grandfathered)) {
				if (DBptr == null) {
					return;
				} else {
					string argErrMsg = "Can Not Run Test, because hardware is not present";
					MsgBoxStyle argStyle = MsgBoxStyle.OkOnly;
					string argTitle = "ELVOLIN";
					UTILS.MyMesgBox(ref argErrMsg, ref argStyle, ref argTitle);
					return;
				}
			} else if (!ValidateTestParameters()) {
				return;
			}
			
			try {
				//********************************************************************************
				// Setup results and column header names
				NewRes = new Quasi97.ResultNet();
				
				DataColumnCollection col = NewRes.Data.Columns;
				col.Clear();
				
				col.Add("Field Oe", System.Type.GetType("System.Single"));
				
				col.Add("Transverse rH", System.Type.GetType("System.Single"));
				col.Add("Longitudinal rH", System.Type.GetType("System.Single"));
				col.Add("Delta rH", System.Type.GetType("System.Single"));
				//********************************************************************************
				
				//********************************************************************************
				// Init Adaptive Things
				
				// Sequence number
				string testId = TestID;
				short initSetup = -1;
				modMain.qst.Normalization.InitTest(ref testId, ref initSetup);
				// Adaptive clsTestparameter
				testId = TestID;
				string adaptName = "";
				object adaptValue = 0;
				modMain.qst.Normalization.GetAdaptParam(ref testId, ref this.Setup, ref adaptName, ref adaptValue);
				//********************************************************************************
				
				//********************************************************************************
				// Run Temperature Timer
				modMain.qst.GetMainModNew.PreHeatTimerJoin();
				//********************************************************************************
				
				// redirect LSAT offset for used tests
				float myOffset = this.LSATOffset;
				
				// common initalization
				ClearResults();
				modMain.qst.Hardware.SensorsEnabled = false;
				string message = "Running " + TestID;
				UTILS.SetStatusMessage(ref message);
				
				StopWatch.Reset();
				short stressStep = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				this.PreConditioning.RunStress(ref stressStep);
				this.colResults.Insert(0, NewRes);
				
				NewRes.AddParameters(this.colParameters);
				NewRes.AddStressParameters(ref this.PreConditioning, this.PreConditioning.ID);
				short resultSlot = 1;
				NewRes.AddResult(this.myNV.TInd, "", ref resultSlot, false);
				resultSlot = 1;
				NewRes.AddResult(this.myNV.LInd, "", ref resultSlot, false);
				resultSlot = 1;
				NewRes.AddResult(this.myNV.dInd, "", ref resultSlot, false);
				stressStep = (short)HDWLib.STRESSACTION.NoChange;
				this.PreConditioning.RunStress(ref stressStep);
				//********************************************************************************
				// RUN LSAT TEST
				
				this.LSATFTest.LSATOffset = myOffset;
				this.LSATFTest.Averages = this.mvarAverages;
				this.LSATFTest.FieldAngle = 0;
				this.LSATFTest.WriteCurrent = this.WriteCurrent;
				this.LSATFTest.FirstPointDelay = FirstPointDelay;
				this.LSATFTest.ClearResults();
				this.LSATFTest.RunTest();
				
				// get results
				DataTable result = LSATFTest.colResults[0].Data;
				
				short rI;
				for (rI = 0; rI <= result.Rows.Count - 1; rI++) {
					NewRes.Data.Rows.Add(new object[] { 
		result.Rows[rI][0], 
		Convert.ToSingle(result.Rows[rI][1]).ToString("F3")
	});
				}
				LSATFTest.ClearResults();
				LSATFTest.FieldAngle = 90;
				LSATFTest.RunTest();
				//********************************************************************************
				
				// get results from the longitudinal LSAT test
				cff = new float[(NewRes.Data.Rows.Count - 1) + 1, NewRes.Data.Columns.Count + 1];
				
				result = LSATFTest.colResults[0].Data;
				for (rI = 0; rI <= result.Rows.Count - 1; rI++) {
					DataRow row = NewRes.Data.Rows[rI];
					row[2] = Convert.ToSingle(result.Rows[rI][1]).ToString("F3");
					
					row[3] = Convert.ToSingle(row[1]) - Convert.ToSingle(row[2]);
					
					cff[rI, 0] = Convert.ToSingle(row[0]);
					cff[rI, 3] = Convert.ToSingle(row[3]);
				}
				
				RaiseNewDataAvailable(colResults.Count, 1, -1, 0);
				RaiseNewDataAvailable(colResults.Count, 2, -1, 1);
				RaiseNewDataAvailable(colResults.Count, 3, -1, 2);
				int nulls = 1;
				NewRes.CalcStats("Data", ref nulls);
				
				short startIdx = 0, endIdx = 3;
				
				float[,] Data = modMain.PrepareforReimSum(ref cff, ref startIdx, ref endIdx);
				double SumX = 0;
				
				int r;
				
				for (r = 1; r <= (short) (Information.UBound(Data, 1)); r++) {
					SumX = SumX + System.Math.Abs(((Data[r, 0] - Data[r - 1, 0]) * (Data[r, 3] + Data[r - 1, 3])) / 2);
				}
				resultSlot = 1;
				NewRes.AddResult(myNV.Hyst, SumX, ref resultSlot, false);
				
				//********************************************************************************
				// Store Parameter set to file
				testId = TestID;
				string recordName = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref testId, ref this.Setup, ref recordName, ref NewRes);
				
				//********************************************************************************
				
				RaiseNewResultsAvailable(new int[] { 0 });
				
				Quasi97.clsQSTTestNET self = this;
				modMain.qst.GradingParameters.GradeTestNet(ref self, 0);
				self = this;
				NewRes.AddInfo(ref self, (float) StopWatch.ElapsedTimems() / 1000, ref modMain.qst.QuasiParameters.CurInfo);
				
				RaiseNewInfoAvailable();
				
				if ((!modMain.qst.QuasiParameters.AbortTest) && (!modMain.qst.QuasiParameters.ProductionMode)) {
					object logOwner = this;
					modMain.qst.QuasiParameters.LogResults(ref logOwner, 1, 1, 1, true);
				}
			} catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "RunTest");
			} finally {
				short postStep = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
				PreConditioning.RunStress(ref postStep);
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}
		
		public override void RestoreParameters()
		{
			if (DBptr == null) {
				return;
			}
			try {
				this.DBptr.Open();
				var cmdstr = "SELECT * FROM " + myTable + " WHERE Setup=" + Convert.ToString(Setup);
				OleDbCommand cmd = new OleDbCommand(cmdstr);
				cmd.Connection = this.DBptr;
				
				cmd.ExecuteScalar();
				
				OleDbDataReader dbReader = cmd.ExecuteReader();
				if (!dbReader.Read()) {
					dbReader.Close();
					OleDbCommand additionalCMD = new OleDbCommand("INSERT INTO " + myTable + " (Setup) VALUES (" + Convert.ToString(Setup) + ")", this.DBptr);
					additionalCMD.ExecuteNonQuery();
					cmd.ExecuteNonQuery();
					dbReader = cmd.ExecuteReader();
					dbReader.Read();
				}
				if ((dbReader != null)) {
					mvarAverages = Convert.ToInt16(dbReader["Averages"]);
					mvarFieldFrom = Convert.ToSingle(dbReader["FieldFrom"]);
					mvarFieldTo = Convert.ToSingle(dbReader["FieldTo"]);
					mvarFieldInc = Convert.ToSingle(dbReader["FieldInc"]);
					mvarFieldDiscrete = Convert.ToBoolean(dbReader["FieldDiscrete"]);
					mvarFieldDiscreteString = Convert.ToString(dbReader["FieldDiscreteString"]);
					mvarWriteCurrent = Convert.ToSingle(dbReader["WriteCurrent"]);
				}
				PreConditioning.RestoreParameters(this.TestID, this.Setup);
				
				string testId = this.TestID;
				TestChartOptions.RestoreParameters(ref testId, ref this.Setup);
				
				testId = this.TestID;
				string zeroValue = Convert.ToString(0);
				string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool dependentFlag = false;
				string extraA = "";
				string extraB = "";
				modMain.qst.Normalization.RegisterDependentParams(ref testId, ref this.Setup, modMain.myParams.LSATOffs, ref zeroValue, ref adaptiveName, ref dependentFlag, ref extraA, ref extraB);
			} catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "RestoreParameters");
			} finally {
				if ((this.DBptr.State != ConnectionState.Closed)) {
					this.DBptr.Close();
				}
			}
		}
		
		public override void StoreParameters()
		{
			if (DBptr == null) {
				return;
			}
			DataTable dt = new DataTable();
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM YDT WHERE Setup=" + Convert.ToString(Setup), this.DBptr);
			OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
			cb.QuotePrefix = "[";
			cb.QuoteSuffix = "]";
			
			try {
				this.DBptr.Open();
				da.UpdateCommand = cb.GetUpdateCommand();
				
				// trying to read a record
				if (da.Fill(dt) == 0) {
					// no record found, insert a new one
					dt.Rows.Add(new object[] { });
				}
				// Main Parameter update
				dt.Rows[0]["Setup"] = Setup;
				dt.Rows[0]["Averages"] = mvarAverages;
				dt.Rows[0]["FieldFrom"] = FieldFrom;
				dt.Rows[0]["FieldTo"] = FieldTo;
				dt.Rows[0]["FieldInc"] = FieldInc;
				dt.Rows[0]["FieldDiscrete"] = FieldDiscrete;
				dt.Rows[0]["FieldDiscreteString"] = FieldDiscreteString;
				dt.Rows[0]["WriteCurrent"] = WriteCurrent;
			} catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "StoreParameters");
			}
			
			try {
				da.Update(dt);
				
				//Stress Parameter update
				string testId = TestID;
				PreConditioning.StoreParametersNew(ref testId, ref Setup);
				
				testId = this.TestID;
				TestChartOptions.StoreParameters(ref testId, ref this.Setup);
			} catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "StoreParameters2");
			} finally {
				if ((this.DBptr.State != ConnectionState.Closed)) {
					this.DBptr.Close();
				}
			}
		}
		
		public clsYDT()
		{
			myNV = new nv();
			
			FirstPointDelay = 20;
			
			try {
				PreConditioning = new Quasi97.clsStress();
				PreConditioning.ID = "Preconditioning";
				
				TestChartOptions = new ChartOptions();
				TestChartOptions.GoodXIncrement = 5;
				TestChartOptions.GoodYIncrement = 10;
				
				// register observed result variables
				object owner = myNV;
				RegisterResults(ref owner);
				
				// register parameters for the parameter dialog
				owner = this;
				System.Type paramType = FieldFrom.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field From", "FieldFrom", ref owner, ref paramType, true, true));
				owner = this;
				paramType = FieldTo.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field To", "FieldTo", ref owner, ref paramType, true, true));
				owner = this;
				paramType = FieldInc.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Inc", "FieldInc", ref owner, ref paramType, true, true));
				owner = this;
				paramType = FieldDiscrete.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Discrete", "FieldDiscrete", ref owner, ref paramType, false, false));
				owner = this;
				paramType = FieldDiscreteString.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field DiscreteString", "FieldDiscreteString", ref owner, ref paramType, true, true));
				owner = this;
				paramType = WriteCurrent.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write Current mA", "WriteCurrent", ref owner, ref paramType, true, true));
				
				// register LSAT Offset
				owner = this;
				paramType = LSATOffset.GetType();
				colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true));
				
				// re-direct to subtests
				LSATFTest = new clsLSATF();
			} catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "New");
			}
		}
		
		public override void RemoveRecord()
		{
			if (DBptr == null) {
				return;
			}
			if (PreConditioning != null) {
				PreConditioning.DeleteStressFromDB();
			}
			string testId = this.TestID;
			TestChartOptions.RemoveRecord(ref testId, ref this.Setup);
			GenericRemoveRecord(ref DBptr, myTable);
		}
		
		public override System.Collections.Generic.List<short> CheckRecords(string NewDBase)
		{
			return GenericCheckRecords(NewDBase, myTable);
		}
		
		
		public override void ClearResults(bool doRefreshPlot = false)
		{
			this.colResults.Clear();
			RaiseResultsCleared(doRefreshPlot);
		}
		
		public override short ContainsGraph {
			get {
				return -1;
			}
		}
		
		public override bool ContainsResultPerCycle {
			get {
				return false;
			}
		}
		
		public override bool DualChannelCapable {
			get {
				return false;
			}
		}
		
		
		public override uint FeatureVector {
			get
			{
				// assign a unique ID to each Test, unless there are some predefined ones to re-use
				return 0x31;
			}
		}
		
		
		
		public override void SetDBase(ref string NewDBase, [Optional, DefaultParameterValue(null)] ref object voidParam)
		{
			GenericSetDBase(ref DBptr, NewDBase);
			this.PreConditioning.OwnerSetupNumber = this.Setup;
			this.PreConditioning.OwnerTestID = this.TestID;
			object stressVoidParam = null;
			this.PreConditioning.SetDBase(NewDBase, ref stressVoidParam);
			
			this.TestChartOptions.TestID = this.TestID;
			this.TestChartOptions.SetupNum = this.Setup;
			this.TestChartOptions.SetDBase(NewDBase);
		}
		
		
		
		public override string TestID {
			get {
				return sharedtestid;
			}
		}
		public static string sharedtestid = "YDT";
		
		public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
		{
			//Ridx is passed as reverse index
			int colCNT = colResults[colResults.Count - Ridx].Data.Columns.Count - 1;
			switch (dataColIDX) {
				case 1:
					cl = Color.Blue; LineType = 0;
					break;
				case 2:
					cl = Color.Red; LineType = 0;
					break;
				default:
					cl = Color.Magenta; LineType = 2;
					break;
			}
		}
		
	}
}
