using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.OleDb;

namespace ELVOLIN
{
	public class clsLSATF : Quasi97.clsQSTTestNET
	{
		private clsLSATF.NV mynv = new clsLSATF.NV();
		private float mvarFieldFrom;
		private float mvarFieldTo;
		private float mvarFieldInc;
		private string mvarFieldDiscreteString = "";
		private float mvarWriteCurrent;
		private float mvarFieldAngle;
		private short mvarAverages;
		private string mvarMarkers = "";
		public short GraphDomain;
		private float _FirstPointDelay;
		public float FirstPointDelay {
			get { return _FirstPointDelay; }
			set { _FirstPointDelay = value; }
		}
		private OleDbConnection DBptr;
		public string CriticalMarkers {
			get { return mvarMarkers; }
			set {
				int n;
				string[] vIn;
				vIn = Strings.Split(value, ";");
				for (n = 0; n <= Information.UBound(vIn, 1); n++) {
					string delim = "%";
					vIn[n] = modMain.ParseNext(ref vIn[n], ref delim);
					if (Versioned.IsNumeric(vIn[n])) {
						modMain.AddResultName(ref colResultNames, "Critical Field " + Conversions.ToString(n + 1));
					}
				}
				mvarMarkers = value;
			}
		}
		private short _ScaleOption;
		public short ScaleOption {
			get { return _ScaleOption; }
			set { _ScaleOption = value; }
		}
		public short Averages {
			get {
				return mvarAverages;
			}
			set {
				if (UTILS.ValidateItem(ref value, (short)1, (short)250, "Averages")) {
					mvarAverages = value;
				}
			}
		}
		private float _LSATOffset;
		public float LSATOffset {
			get { return _LSATOffset; }
			set { _LSATOffset = value; }
		}
		public float FieldFrom {
			get {
				return mvarFieldFrom;
			}
			set {
				if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "FieldFrom")) {
					mvarFieldFrom = value;
				}
			}
		}
		public float FieldTo {
			get {
				return mvarFieldTo;
			}
			set {
				if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "FieldFrom")) {
					mvarFieldTo = value;
				}
			}
		}
		public float FieldInc {
			get {
				return mvarFieldInc;
			}
			set {
				if (value == 0) {
					value = 1;
				}
				mvarFieldInc = value;
			}
		}
		private bool _FieldDiscrete;
		public bool FieldDiscrete {
			get { return _FieldDiscrete; }
			set { _FieldDiscrete = value; }
		}
		public string FieldDiscreteString {
			get {
				return mvarFieldDiscreteString;
			}
			set { mvarFieldDiscreteString = value; }
		}
		public float WriteCurrent {
			get {
				return mvarWriteCurrent;
			}
			set {
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteCurrent")) {
					mvarWriteCurrent = value;
				}
			}
		}
		public float FieldAngle {
			get {
				return mvarFieldAngle;
			}
			set {
				if (UTILS.ValidateItem(ref value, (float)modMain.QSplitHDW.MinAngle, (float)modMain.QSplitHDW.MaxAngle, "FieldAngle")) {
					mvarFieldAngle = value;
				}
			}
		}
		public Quasi97.clsStress PreConditioning;
		public ChartOptions TestChartOptions = new ChartOptions();

		public static string sharedtestid = "LSATF";
		private const string ErrModID = "clsLSATF: ";
		private const string MyTable = "LSATF";
		public override bool TestNotAvailable {
			get { return modMain.gNormalNotEditMode & !modMain.RIAPresent; }
		}
		public bool ValidateTestParameters()
		{
			WriteCurrent = WriteCurrent;
			Averages = Averages;
            if (modMain.FSBPresent)
            {
                FieldAngle = FieldAngle;
            }
			return true;
		}
		public override void RunTest()
		{
            var sw = new Quasi97.CStopWatchMM();
			int n;
			float[] readings;
			short jmpCount;
			float field = 0;
			float total;
			float scale;
			float retainAngle = 0;
			float wasWriteCurrent = 0;
			bool hardwareSaved = false;
			var fieldPoints = new System.Collections.Generic.List<float>();
			float[] mkrs;
			int Dir;
			float[,] points;
			var cres = new Quasi97.ResultNet();
			string testId;
			string text;
			string caption;
			short arg;
			MsgBoxStyle style;
			if (modMain.qst.QuasiParameters.CurrentHead == (-1)) {
				return;
			}
			bool snResult = false;
			if ((modMain.RIAPresent == false | modMain.LicenseProblemAbort == true) | !SYSLICEN.VerifySN(modMain.RIAHDW.QSTSerialNumber, ref snResult)) {
				if (DBptr != null) {
					text = "Can Not Run Test, because hardware is not present";
					style = MsgBoxStyle.OkOnly;
					caption = "ELVOLIN";
					UTILS.MyMesgBox(ref text, ref style, ref caption);
				}
				return;
			}
			// START WITH VALIDATION
			if (ValidateTestParameters() == false)
				return;
			try {
				testId = TestID;
				arg = -1;
				modMain.qst.Normalization.InitTest(ref testId, ref arg);
				testId = TestID;
				text = "";
				object adaptValue = 0;
				modMain.qst.Normalization.GetAdaptParam(ref testId, ref Setup, ref text, ref adaptValue);
				modMain.qst.GetMainModNew.PreHeatTimerJoin();
				cres.Data.Columns.Clear();
				cres.Data.Columns.Add("Field Oe", typeof(float));
				cres.Data.Columns.Add("Relative Inductance rH", typeof(float));
				cres.Data.Columns.Add("rH Slope", typeof(float));
				float offset = LSATOffset;
				if (modMain.qst.OptionsParameters.AutoClearResults) {
					ClearResults();
				}
				modMain.qst.Hardware.SensorsEnabled = false;
				text = "Running " + TestID;
				UTILS.SetStatusMessage(ref text);
				sw.Reset();
				arg = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				PreConditioning.RunStress(ref arg);
				cres.AddParameters(colParameters);
				cres.AddStressParameters(ref PreConditioning, PreConditioning.ID);

				arg = (short)HDWLib.STRESSACTION.NoChange;
				PreConditioning.RunStress(ref arg);

				// -- dual channel enhancement
				if (modMain.FSBPresent)
				{
					field = modMain.QSplitHDW.GetField();
				}
				else
				{
					field = modMain.qst.QSTHardware.GetField(0);
				}

				jmpCount = 0;
                if (FieldDiscrete) {
					string dfields = FieldDiscreteString;
					while (Strings.Len(dfields) > 0) {
						string delim = ";";
						fieldPoints.Add(float.Parse(modMain.ParseNext(ref dfields, ref delim)));
					}
				} else {
					if (FieldTo >= FieldFrom)
						Dir = 1; else
						Dir = -1;
					float inc = System.Math.Abs(FieldInc);

					while ((Dir > 0 & FieldFrom + (Dir * jmpCount) * inc <= FieldTo) | (Dir < 0 & FieldFrom + (Dir * jmpCount) * inc >= FieldTo)) {
						fieldPoints.Add(FieldFrom + (Dir * jmpCount) * inc);
						jmpCount = checked((short)(jmpCount + 1));
					}
				}
				if (fieldPoints.Count == 0) {
					text = "you must specify the descrete parameters";
					style = MsgBoxStyle.OkOnly;
					caption = "ELVOLIN";
					UTILS.MyMesgBox(ref text, ref style, ref caption);
					return;
				}
				colResults.Insert(0, cres);
				// -- dual channel enhancement
				if (modMain.FSBPresent)
				{
					float temp = 0;
					modMain.QSplitHDW.GetFieldAngle(ref retainAngle, ref temp);
					temp = FieldAngle;
					float zero = 0;
					modMain.QSplitHDW.SetFieldAngle(ref temp, ref zero);
					FieldAngle = temp;
				}
				wasWriteCurrent = modMain.RIAHDW.WriteCurrent;
				hardwareSaved = true;
				modMain.RIAHDW.WriteCurrent = WriteCurrent;
				arg = 1;
				cres.AddResult(mynv.relInd, "", ref arg, false);
				arg = 1;
				cres.AddResult(mynv.rhSlope, "", ref arg, false);
				points = new float[fieldPoints.Count,3];
				for (jmpCount = 0; jmpCount <= fieldPoints.Count - 1; jmpCount++) {
					// -- dual channel enhancement
					var tempField = fieldPoints[jmpCount];
					if (modMain.FSBPresent)
					{
						modMain.QSplitHDW.SetField(ref tempField);
						fieldPoints[jmpCount] = tempField;
					}
					else
					{
						modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, fieldPoints[jmpCount]);
					}
					if (jmpCount == 0)
						UTILS.gTimer.Wait(FirstPointDelay);
					readings = new float[mvarAverages];
					modMain.RIAHDW.Measure(ref mvarAverages, ref readings);
					total = 0;
					for (var i = 0; i <= Information.UBound(readings, 1); i++) {
						total += readings[i];
					}
					points[jmpCount, 0] = fieldPoints[jmpCount];
					points[jmpCount, 1] = total / (Information.UBound(readings, 1) + 1) - offset;
				}
                if (ScaleOption > 0) {
					Dir = 0;
					for (jmpCount = 1; jmpCount <= Information.UBound(points, 1); jmpCount++) {
						if (System.Math.Abs(points[jmpCount, 0]) < System.Math.Abs(points[Dir, 0]) & points[jmpCount, 1] != 0) {
							Dir = jmpCount;
						}
					}
					scale = points[Dir, 1];
					if (scale == 0) {
						scale = 1;
					} else {
						scale = 1 / scale;
					}
					for (jmpCount = 0; jmpCount <= Information.UBound(points, 1); jmpCount++) {
						points[jmpCount, 1] = points[jmpCount, 1] * scale;
					}
				}
				for (n = 0; n <= Information.UBound(points, 1); n++) {
					cres.Data.Rows.Add(new object[]{points[n, 0], points[n, 1], points[n, 2]});
				}
				mkrs = modMain.FindMarkers(ref mvarMarkers, ref cres.Data);
				short xCol = 0;
				short yCol = 1;
				short slopeCol = 2;
				modMain.CalculateSlope(ref cres.Data, ref xCol, ref yCol, ref slopeCol);
				int statsOption = 1;
				cres.CalcStats("Data", ref statsOption);
				RaiseNewDataAvailable(colResults.Count, 1 + GraphDomain, -1, 0);
				for (int y = 0; y <= Information.UBound(mkrs, 1); y++) {
					arg = 1;
					cres.AddResult("Critical Field " + Conversions.ToString(y + 1), mkrs[y], ref arg, false);
				}
				testId = TestID;
				text = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref testId, ref Setup, ref text, ref cres);
                
				RaiseNewResultsAvailable(new int[]{0});
				Quasi97.clsQSTTestNET me = this;
				if (!(DBptr == null)) {
					modMain.qst.GradingParameters.GradeTestNet(ref me, 0);
				}
				me = this;
				cres.AddInfo(ref me, sw.ElapsedTimems()/1000.0f, ref modMain.qst.QuasiParameters.CurInfo);

                RaiseNewInfoAvailable();
                
				if (!modMain.qst.QuasiParameters.AbortTest & !(DBptr == null) & !modMain.qst.QuasiParameters.ProductionMode) {
					object record = this;
					modMain.qst.QuasiParameters.LogResults(ref record, 1, 1, 1, true);
				}
                return;
			} catch (Exception e) {
				//Get the error 
				modMain.ExceptionHandler(e, ErrModID, "RunTest");
			} finally {
				if (hardwareSaved) {
					modMain.RIAHDW.WriteCurrent = wasWriteCurrent;
					if (modMain.FSBPresent)
					{
						modMain.QSplitHDW.SetField(ref field);
						float zeroAmplitude = 0.0f;
						modMain.QSplitHDW.SetFieldAngle(ref retainAngle, ref zeroAmplitude);
					}
					else
					{
						modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, field);
					}
				}
				arg = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
				PreConditioning.RunStress(ref arg);
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}
		public override void RestoreParameters()
		{
			//Runs through database by indexing on setup.
			if (DBptr == null)
				return;
			try {
				DBptr.Open();
                var cmd = new OleDbCommand("SELECT * FROM LSATF WHERE Setup=" + Conversions.ToString(Setup))
                {
                    Connection = DBptr
                };
			    cmd.ExecuteScalar();
				//execute
				OleDbDataReader dataRecordset = cmd.ExecuteReader();
				//open it
				if (!dataRecordset.Read()) {
					//we need to create one
					dataRecordset.Close();
					var insertCmd = new OleDbCommand("INSERT INTO " + "LSATF" + " (Setup) VALUES (" + Conversions.ToString(Setup) + ")",
					                             DBptr);
                    insertCmd.ExecuteNonQuery();
					cmd.ExecuteNonQuery();
					dataRecordset = cmd.ExecuteReader();
					dataRecordset.Read();
				}
				//open it
				if (dataRecordset != null) {
					mvarWriteCurrent = Convert.ToSingle(dataRecordset["WriteCurrent"]);
					mvarFieldAngle = Convert.ToSingle(dataRecordset["FieldAngle"]);
					mvarFieldFrom = Convert.ToSingle(dataRecordset["FieldFrom"]);
					mvarFieldTo = Convert.ToSingle(dataRecordset["FieldTo"]);
					FieldInc = Convert.ToSingle(dataRecordset["FieldInc"]);
					FieldDiscrete = Convert.ToBoolean( dataRecordset["FieldDiscrete"]);
					mvarFieldDiscreteString = Conversions.ToString(dataRecordset["FieldDiscreteString"]);
					mvarAverages = Convert.ToInt16(dataRecordset["Averages"]);
					ScaleOption = Convert.ToInt16(dataRecordset["ScaleOption"]);
					mvarMarkers = Conversions.ToString(dataRecordset["CriticalField"]);
					GraphDomain = Convert.ToInt16(dataRecordset["GraphDomain"]);
					dataRecordset.Close();
				}
				//See if we have a stress to run also
				PreConditioning.RestoreParameters( TestID, Setup);
				string testId = this.TestID;
				TestChartOptions.RestoreParameters(ref testId, ref Setup);
				//Add parameters to normalization whenever we restore
				testId = TestID;
				string defaultValue = "0";
				string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool flag = false;
				string extra1 = "";
				string extra2 = "";
				modMain.qst.Normalization.RegisterDependentParams(ref testId, ref Setup,
				                                          modMain.myParams.LSATOffs, ref defaultValue, ref adaptiveName, ref flag, ref extra1, ref extra2);
				CriticalMarkers = mvarMarkers;
			} catch (Exception e) {
				modMain.ExceptionHandler(e, ErrModID, "RestoreParameters");
			} finally {
				if (DBptr.State != System.Data.ConnectionState.Closed)
					DBptr.Close();
			}
		}
		public override void StoreParameters()
		{
			if (DBptr == null)
				return;
			var table = new System.Data.DataTable();

		    var adap = new OleDbDataAdapter("SELECT * FROM LSATF WHERE Setup=" + Conversions.ToString(Setup),DBptr);
			var tBuild = new OleDbCommandBuilder(adap) {QuotePrefix = "[", QuoteSuffix = "]"};
		    try {
				DBptr.Open();
				adap.UpdateCommand = tBuild.GetUpdateCommand();
				if (adap.Fill(table) == 0) {
					table.Rows.Add(new object[]{});
				}
				table.Rows[0]["Setup"] = Setup;
				table.Rows[0]["Averages"] = mvarAverages;
				table.Rows[0]["FieldAngle"] = FieldAngle;
				table.Rows[0]["WriteCurrent"] = mvarWriteCurrent;
				table.Rows[0]["FieldFrom"] = FieldFrom;
				table.Rows[0]["FieldTo"] = FieldTo;
				table.Rows[0]["FieldInc"] = FieldInc;
				table.Rows[0]["FieldDiscrete"] = FieldDiscrete;
				table.Rows[0]["FieldDiscreteString"] = FieldDiscreteString;
				table.Rows[0]["ScaleOption"] = ScaleOption;
				table.Rows[0]["CriticalField"] = mvarMarkers;
				table.Rows[0]["GraphDomain"] = GraphDomain;
			} catch (Exception e) {
				modMain.ExceptionHandler( e, ErrModID ,"StoreParameters");
			}
			try {
				adap.Update(table);
				string testId = TestID;
				PreConditioning.StoreParametersNew(ref testId, ref Setup);
				testId = this.TestID;
				TestChartOptions.StoreParameters(ref testId, ref Setup);
			} catch (Exception e) {
				modMain.ExceptionHandler(e, ErrModID, "StoreParameters2");
			} finally {
				if (DBptr.State != System.Data.ConnectionState.Closed)
					DBptr.Close();
			}
		}
		public override void RemoveRecord()
		{
			if (DBptr == null)
				return;
			if (PreConditioning != null) {
				PreConditioning.DeleteStressFromDB();
			}
			string testId = this.TestID;
			TestChartOptions.RemoveRecord(ref testId, ref this.Setup);
			base.GenericRemoveRecord(ref DBptr, MyTable);
		}
		public clsLSATF()
		{
            FirstPointDelay = 20;

		    try {
                PreConditioning = new Quasi97.clsStress { ID = "PreConditioning" };

				TestChartOptions.GoodXIncrement = 5;
				TestChartOptions.GoodYIncrement = 10;
				object results = this.mynv;
				RegisterResults(ref results);
				object owner = this;
				System.Type paramType = this.Averages.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Averages", "Averages", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.WriteCurrent.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Write Current (mA)", "WriteCurrent", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.FieldAngle.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Field Angle", "FieldAngle", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.FieldFrom.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Field From", "FieldFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.FieldTo.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Field To", "FieldTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.FieldInc.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Field Inc", "FieldInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.FieldDiscrete.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Discrete", "FieldDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = this.FieldDiscreteString.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("DiscreteString", "FieldDiscreteString", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = this.LSATOffset.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));
			} catch (Exception e) {
				modMain.ExceptionHandler(e, ErrModID, "New");
			}
		}



		public override System.Collections.Generic.List<short> CheckRecords( string NewDBase)
		{
			return GenericCheckRecords(NewDBase, MyTable);
		}
		public override void ClearResults(bool doRefreshPlot=false)
		{
			colResults.Clear();
			RaiseResultsCleared(doRefreshPlot);
		}
        public override short ContainsGraph { get { return -1; } }
		public override bool ContainsResultPerCycle { get { return false; } }
		public override bool DualChannelCapable { get {
			return false;//No Dual Channel capable
			} }
		public override uint FeatureVector { get {
			return 49u;
			} }
		public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
		{
			GenericSetDBase(ref DBptr, NewDBase);
			PreConditioning.OwnerSetupNumber = Setup;
			PreConditioning.OwnerTestID =  TestID;
			object noParam = null;
			PreConditioning.SetDBase(NewDBase, ref noParam);
			TestChartOptions.TestID = TestID;
			TestChartOptions.SetupNum = Setup;
			TestChartOptions.SetDBase(NewDBase);
		}
		public override string TestID { get { return sharedtestid; } }
        public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType)
		{
			LineType = 9;
			cl = modMain.VividColors[(Ridx - 1) %  modMain.VividColors.Length];
		}
		private class NV
		{
			public string relInd;
			public string rhSlope;
			public NV()
			{
				relInd = "Relative Inductance rH";
				rhSlope = "rH slope";
			}
		}
	}
}
