using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace ELVOLIN
{
	public class clsMMT : Quasi97.clsQSTTestNET
	{
		//local variables to hold property values
		private const string ErrModID = "clsMMT: ";
		public static string sharedTestID = "MMT";
		private string myTable;

		private System.Data.OleDb.OleDbConnection DBptr;

		public Quasi97.clsStress PreConditioning;

		// CONSTRUCTOR-DESTRUCTOR

		public ChartOptions TestChartOptions;

		public clsMMT()
		{
			myTable = "MMT";
			try {
				PreConditioning = new Quasi97.clsStress();
				PreConditioning.ID = "PreConditioning";

				TestChartOptions = new ChartOptions();
				TestChartOptions.GoodXIncrement = 5;
				TestChartOptions.GoodYIncrement = 10;

				object results = mynv;
				RegisterResults(ref results);

				object owner = this;
				System.Type paramType = Averages.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Averages", "Averages", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = WriteCurrent.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write Current (mA)", "WriteCurrent", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = Field.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field (Oe)", "Field", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = FieldAngle.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Angle", "FieldAngle", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = ParamFrom.GetType();
				colParameters.Add(new Quasi97.clsTestParam("From", "ParamFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = ParamTo.GetType();
				colParameters.Add(new Quasi97.clsTestParam("To", "ParamTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = ParamInc.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Inc", "ParamInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = ParamDiscrete.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Discrete", "ParamDiscrete", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = ParamDiscreteString.GetType();
				colParameters.Add(new Quasi97.clsTestParam("DiscreteString", "ParamDiscreteString", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = LSATOffset.GetType();
				colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));
			} catch (Exception myExc) {
				modMain.ExceptionHandler(myExc, ErrModID, "New");
			}
		}

		private enum Sweepenum : short
		{
			eField = 0,
			eCurrent = 1,
			eAngle = 2
		}


		//local instance object
		private class nv
		{
			public string indPos;
			public string indNeg;
			public string indDelta;
			public string hyst;

			public nv()
			{
				indPos = "Inductance Pos rH";
				indNeg = "Inductance Neg rH";
				indDelta = "Inductance Delta rH";
				hyst = "Hysteresis";
			}
		}

		nv mynv = new nv();

		// TEST VARIABLE PROPERTIES

		private float mvarFrom;
		public float ParamFrom {
			get {
				return mvarFrom;
			}
			set {
				if (mvarSweepParam == (short)Sweepenum.eField) {
					if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "ParamFrom")) {
						mvarFrom = value;
					}
				} else {
					mvarFrom = value;
				}
			}
		}

		private float mvarTo;
		public float ParamTo {
			get {
				return mvarTo;
			}
			set {
				if (mvarSweepParam == (short)Sweepenum.eField) {
					if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "ParamTo")) {
						mvarTo = value;
					}
				} else {
					mvarTo = value;
				}
			}
		}

		private float mvarInc;
		public float ParamInc {
			get {
				return mvarInc;
			}
			set {
				if (value == 0f) {
					value = 1f;
				}
				mvarInc = value;
			}
		}

		private bool _ParamDiscrete;
		public bool ParamDiscrete {
			get {
				return _ParamDiscrete;
			}
			set {
				_ParamDiscrete = value;
			}
		}

		private string mvarDiscreteString = "";
		public string ParamDiscreteString {
			get {
				return mvarDiscreteString;
			}
			set {
				mvarDiscreteString = value;
			}
		}

		private float mvarWriteCurrent;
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

		private float mvarFieldAngle;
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

		private float mvarField;
		public float Field {
			get {
				return mvarField;
			}
			set {
				if (UTILS.ValidateItem(ref value, modMain.qst.QSTHardware.MinField, modMain.qst.QSTHardware.MaxField, "FieldFrom")) {
					mvarField = value;
				}
			}
		}

		private short mvarAverages;
		public short Averages {
			get {
				return mvarAverages;
			}
			set {
				if (UTILS.ValidateItem<short>(ref value, 1, 250, "Averages")) {
					mvarAverages = value;
				}
			}
		}

		private short mvarSweepParam;
		public short SweepParam {
			get {
				return mvarSweepParam;
			}
			set {
				mvarSweepParam = value;
			}
		}

		private string mvarCriticalValues = "";
		public string CriticalValues {
			get {
				return mvarCriticalValues;
			}
			set {
				string[] pt = value.Split(';');
				for (int i = 0; i <= Information.UBound(pt, 1); i++) {
					if (Versioned.IsNumeric(pt[i])) {
						modMain.AddResultName(ref colResultNames, "Critical Val " + (i + 1));
					}
				}
				mvarCriticalValues = value;
			}
		}

		private float _FirstPointDelay = 20;
		public float FirstPointDelay {
			get { return _FirstPointDelay; }
			set { _FirstPointDelay = value; }
		}

		private float _LSATOffset = 0;
		public float LSATOffset {
			get { return _LSATOffset; }
			set { _LSATOffset = value; }
		}

		// TEST METHODS

		// Validate test 

		public bool ValidateTestParameters()
		{
			// Validation is done inside set field procedures
			WriteCurrent = WriteCurrent;
			Averages = Averages;
			if (modMain.FSBPresent) {
				FieldAngle = FieldAngle;
			}
			Field = Field;

			return true;
		}

		// RUN TEST

		public override void RunTest()
		{
			const short eX = 0;
			const short epoz = 1;
			const short eneg = 2;
			int i;

			float tmpAngle = 0;
			Quasi97.ResultNet myResult;

			short tt;
			float[] R = null;
			double myR;

			Quasi97.CStopWatchMM myWatch = new Quasi97.CStopWatchMM();
			var List = new System.Collections.Generic.List<float>();

			string msgText;
			MsgBoxStyle msgStyle;
			string msgTitle;

			// Validate test procedure

			if (modMain.qst.QuasiParameters.CurrentHead == -1) {
				return;
			}
			bool snWarning = false;
			if (!modMain.RIAPresent | modMain.LicenseProblemAbort | !SYSLICEN.VerifySN(modMain.RIAHDW.QSTSerialNumber, ref snWarning) | mvarSweepParam == (short)Sweepenum.eAngle & !modMain.FSBPresent) {
				if (DBptr != null) {
					msgText = "Can Not Run Test, because hardware is not present";
					msgStyle = MsgBoxStyle.OkOnly;
					msgTitle = "ELVOLIN";
					UTILS.MyMesgBox(ref msgText, ref msgStyle, ref msgTitle);
				}
				return;
			}

			if (!ValidateTestParameters()) {
				return;
			}

			float SavMSrWriteChan = 0;
			bool hardwareSet = false;
			try {

				// ***************************************************************

				myResult = new Quasi97.ResultNet();

				var _with1 = myResult.Data.Columns;
				_with1.Clear();
				_with1.Add("Field Oe", typeof(float));
				_with1.Add("Inductance Pos rH", typeof(float));
				_with1.Add("Inductance Neg rH", typeof(float));
				_with1.Add("Inductance Delta rH", typeof(float));
				colResults.Insert(0, myResult);

				string testId = TestID;
				short headIdx = -1;
				modMain.qst.Normalization.InitTest(ref testId, ref headIdx);

				testId = TestID;
				string adaptName = "";
				object adaptValue = 0;
				modMain.qst.Normalization.GetAdaptParam(ref testId, ref Setup, ref adaptName, ref adaptValue);

				modMain.qst.GetMainModNew.PreHeatTimerJoin();
				double offsReim = LSATOffset;

				if (modMain.qst.OptionsParameters.AutoClearResults) {
					ClearResults(false);
				}
				modMain.qst.Hardware.SensorsEnabled = false;
				myWatch.Reset();

				short stressFunc = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				PreConditioning.RunStress(ref stressFunc);


				// ***************************************************************

				// Log selected parameters and results

				myResult.AddParameters(colParameters);

				myResult.AddStressParameters(ref PreConditioning, PreConditioning.ID);

				short resultIdx = 1;
				myResult.AddResult(mynv.indPos, "", ref resultIdx, false);
				resultIdx = 1;
				myResult.AddResult(mynv.indNeg, "", ref resultIdx, false);
				resultIdx = 1;
				myResult.AddResult(mynv.indDelta, "", ref resultIdx, false);

				string statusText = "Running " + TestID;
				UTILS.SetStatusMessage(ref statusText);

				stressFunc = (short)HDWLib.STRESSACTION.NoChange;
				PreConditioning.RunStress(ref stressFunc);



				double myRes;
				float tmpField = 0;

				// Init FSB hardware

				if (modMain.FSBPresent) {
					modMain.QSplitHDW.GetFieldAngle(ref tmpAngle, ref tmpField);
				}

				// Save write current

				SavMSrWriteChan = modMain.RIAHDW.WriteCurrent;

				// Sweep field or field angle over specified range
				// and store it in the list

				if (ParamDiscrete) {
					string s = mvarDiscreteString;
					string separator = ";";
					while (Strings.Len(s) > 0) {
						List.Add(float.Parse(modMain.ParseNext(ref s, ref separator)));
					}
				} else {
					if (mvarTo >= mvarFrom) {
						tt = 1;
					} else {
						tt = -1;
					}

					i = 0;
					while (tt > 0 && mvarFrom + tt * i * System.Math.Abs(mvarInc) <= mvarTo || tt < 0 && mvarFrom + tt * i * System.Math.Abs(mvarInc) >= mvarTo) {
						List.Add(mvarFrom + tt * i * System.Math.Abs(mvarInc));
						i++;
					}
				}

				if (List.Count == 0) {
					msgText = "you must specify the descrete parameters";
					msgStyle = MsgBoxStyle.OkOnly;
					msgTitle = "ELVOLIN";
					UTILS.MyMesgBox(ref msgText, ref msgStyle, ref msgTitle);
					return;
				}

				// Perform sweep

				float point;
				float field0;

				hardwareSet = true;
				modMain.RIAHDW.WriteCurrent = WriteCurrent;

				if (modMain.FSBPresent) {
					point = FieldAngle;
					field0 = 0;
					modMain.QSplitHDW.SetFieldAngle(ref point, ref field0);
					FieldAngle = point;
					modMain.QSplitHDW.SetField(ref mvarField);
				} else {
					modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, mvarField);
				}

				float[,] tmpData = new float[List.Count, 4];

				for (i = 0; i <= List.Count - 1; i++) {
					switch (mvarSweepParam) {
						case (short)Sweepenum.eField:
							if (modMain.FSBPresent) {
								point = List[i];
								modMain.QSplitHDW.SetField(ref point);
								List[i] = point;
							} else {
								modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, List[i]);
							}
							break;
						case (short)Sweepenum.eCurrent:
							modMain.RIAHDW.WriteCurrent = List[i];
							break;
						case (short)Sweepenum.eAngle:
							if (modMain.FSBPresent) {
								point = List[i];
								field0 = 0;
								modMain.QSplitHDW.SetFieldAngle(ref point, ref field0);
								List[i] = point;
							}
							break;
					}

					// Measure

					if (i == 0) {
						//  Allow extra setle time for first point
						UTILS.gTimer.Wait(FirstPointDelay);
					}

					R = new float[Averages - 1 + 1];
					modMain.RIAHDW.Measure(ref mvarAverages, ref R);

					myR = 0;
					for (tt = 0; tt <= Information.UBound(R, 1); tt++) {
						myR += R[tt];
					}

					tmpData[i, 0] = List[i];
					tmpData[i, 1] = System.Convert.ToSingle(System.Math.Round((myR / System.Convert.ToDouble(Information.UBound(R, 1) + 1) - offsReim) / 1, 5));
				}

				for (i = List.Count - 1; i >= 0; i += -1) {
					switch (mvarSweepParam) {
						case (short)Sweepenum.eField:
							if (modMain.FSBPresent) {
								point = List[i];
								modMain.QSplitHDW.SetField(ref point);
								List[i] = point;
							} else {
								modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, List[i]);
							}
							break;
						case (short)Sweepenum.eCurrent:
							modMain.RIAHDW.WriteCurrent = List[i];
							break;
						case (short)Sweepenum.eAngle:
							if (modMain.FSBPresent) {
								point = List[i];
								field0 = 0;
								modMain.QSplitHDW.SetFieldAngle(ref point, ref field0);
								List[i] = point;
							}
							break;
					}

					if (i == 0) {
						//  Allow extra setle time for first point
						UTILS.gTimer.Wait(FirstPointDelay);
					}

					modMain.RIAHDW.Measure(ref mvarAverages, ref R);

					myR = 0;
					for (tt = 0; tt <= Information.UBound(R, 1); tt++) {
						myR += R[tt];
					}

					tmpData[i, 2] = System.Convert.ToSingle(System.Math.Round((myR / System.Convert.ToDouble(Information.UBound(R, 1) + 1) - offsReim) / 1, 5));

					tmpData[i, 3] = System.Convert.ToSingle(System.Math.Round(tmpData[i, 1] - tmpData[i, 2], 5));
				}

				// Values at the critical points

				string[] critical = mvarCriticalValues.Split(';');
				for (tt = 0; tt <= Information.UBound(critical, 1); tt++) {
					for (i = 0; i <= Information.UBound(tmpData, 1); i++) {
						if (tmpData[i, 0] == (float)Conversion.Val(critical[tt]) & critical[tt] != "") {
							resultIdx = 1;
							myResult.AddResult("Critical Val " + (tt + 1), (tmpData[i, 1] + tmpData[i, 2]) / 2, ref resultIdx, false);
						}
					}
				}

				// Copy array to result array

				for (i = 0; i <= Information.UBound(tmpData, 1); i++) {
					myResult.Data.Rows.Add(tmpData[i, 0], tmpData[i, 1], tmpData[i, 2], tmpData[i, 3]);
				}
				int statsIdx = 1;
				myResult.CalcStats("Data", ref statsIdx);

				RaiseNewDataAvailable(colResults.Count, 1, -1, eX);
				RaiseNewDataAvailable(colResults.Count, 2, -1, epoz);
				RaiseNewDataAvailable(colResults.Count, 3, -1, eneg);
				tt = 0;
				short cols = 3;
				tmpData = modMain.PrepareforReimSum(ref tmpData, ref tt, ref cols);
				myRes = 0;
				for (i = 1; i <= Information.UBound(tmpData, 1); i++) {
					myRes += System.Math.Abs((tmpData[i, 0] - tmpData[i - 1, 0]) * (tmpData[i, 3] + tmpData[i - 1, 3]) / 2);
				}
				// save this parameter in a special variable
				resultIdx = 1;
				myResult.AddResult(mynv.hyst, myRes, ref resultIdx, false);

				RaiseNewResultsAvailable(new[] { 0 });

				testId = TestID;
				string recordName = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref testId, ref Setup, ref recordName, ref myResult);

				// **************************************************************************************

				Quasi97.clsQSTTestNET thisTest = this;
				modMain.qst.GradingParameters.GradeTestNet(ref thisTest, 0);

				thisTest = this;
				myResult.AddInfo(ref thisTest, (float)myWatch.ElapsedTimems() / 1000, ref modMain.qst.QuasiParameters.CurInfo);

				RaiseNewInfoAvailable();

				if (!(modMain.qst.QuasiParameters.AbortTest | modMain.qst.QuasiParameters.ProductionMode)) {
					object logOwner = this;
					modMain.qst.QuasiParameters.LogResults(ref logOwner, 1, 1, 1, true);
				}


				// ***************************************************************

			} catch (Exception myExc) {
				modMain.ExceptionHandler(myExc, ErrModID, "RunTest");
			} finally {
				if (hardwareSet) {
					// restore write current

					modMain.RIAHDW.WriteCurrent = SavMSrWriteChan;

					// leave test area with no field

					if (modMain.FSBPresent) {
						float val = 0;
						modMain.QSplitHDW.SetField(ref val);
						val = 0;
						modMain.QSplitHDW.SetFieldAngle(ref tmpAngle, ref val);
					} else {
						modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, 0);
					}
				}
				short stressFinish = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
				PreConditioning.RunStress(ref stressFinish);
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}

		public override void RestoreParameters()
		{
			if (DBptr == null) {
				return;
			}
			//Declare variables
			System.Data.OleDb.OleDbDataReader _rs;
			System.Data.OleDb.OleDbCommand _cmd;

			try {
				DBptr.Open();

				//Establish SQL query string
				_cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM " + myTable + " WHERE Setup=" + Setup);
				_cmd.Connection = DBptr;
				_cmd.ExecuteScalar();
				_rs = _cmd.ExecuteReader();

				if (!_rs.Read()) {
					_rs.Close();
					System.Data.OleDb.OleDbCommand _cmdTmp = new System.Data.OleDb.OleDbCommand("INSERT INTO " + myTable + " (Setup) VALUES (" + Setup + ")", DBptr);
					_cmdTmp.ExecuteNonQuery();
					_cmd.ExecuteNonQuery();
					_rs = _cmd.ExecuteReader();
					_rs.Read();
				}

				if (_rs != null) {
					mvarWriteCurrent = Conversions.ToSingle(_rs["WriteCurrent"]);
					mvarFieldAngle = Conversions.ToSingle(_rs["FieldAngle"]);
					mvarField = Conversions.ToSingle(_rs["Field"]);
					mvarFrom = Conversions.ToSingle(_rs["ParamFrom"]);
					mvarTo = Conversions.ToSingle(_rs["ParamTo"]);
					ParamInc = Conversions.ToSingle(_rs["ParamInc"]);
					ParamDiscrete = Conversions.ToBoolean(_rs["ParamDiscrete"]);
					mvarDiscreteString = Conversions.ToString(_rs["ParamDiscreteStr"]);
					mvarAverages = Conversions.ToShort(_rs["Averages"]);
					mvarSweepParam = Conversions.ToShort(_rs["SweepParam"]);
					mvarCriticalValues = Conversions.ToString(_rs["CriticalValues"]);
				}

				PreConditioning.RestoreParameters(TestID, Setup);
				string testId = TestID;
				TestChartOptions.RestoreParameters(ref testId, ref Setup);

				testId = TestID;
				string defaultValue = Conversions.ToString(0);
				string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool dependentFlag = false;
				string dependentText1 = "";
				string dependentText2 = "";
				modMain.qst.Normalization.RegisterDependentParams(ref testId, ref Setup, modMain.myParams.LSATOffs, ref defaultValue, ref adaptiveName, ref dependentFlag, ref dependentText1, ref dependentText2);
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "RestoreParameters");
			} finally {
				if (DBptr.State != System.Data.ConnectionState.Closed) {
					DBptr.Close();
				}
			}
		}

		public override void StoreParameters()
		{
			if (DBptr == null) {
				return;
			}
			var _rs = new System.Data.DataTable();
			var _da = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM " + myTable + " WHERE Setup=" + Setup, DBptr);
			var _cmdBlder = new System.Data.OleDb.OleDbCommandBuilder(_da) { QuotePrefix = "[", QuoteSuffix = "]" };

			try {
				DBptr.Open();

				_da.UpdateCommand = _cmdBlder.GetUpdateCommand();
				if (_da.Fill(_rs) == 0)
				    _rs.Rows.Add();
				_rs.Rows[0]["Setup"] = Setup;
				_rs.Rows[0]["Averages"] = mvarAverages;
				_rs.Rows[0]["FieldAngle"] = FieldAngle;
				_rs.Rows[0]["WriteCurrent"] = mvarWriteCurrent;
				_rs.Rows[0]["Field"] = mvarField;
				_rs.Rows[0]["ParamFrom"] = mvarFrom;
				_rs.Rows[0]["ParamTo"] = mvarTo;
				_rs.Rows[0]["ParamInc"] = mvarInc;
				_rs.Rows[0]["ParamDiscrete"] = ParamDiscrete;
				_rs.Rows[0]["ParamDiscreteStr"] = mvarDiscreteString;
				_rs.Rows[0]["SweepParam"] = mvarSweepParam;
				_rs.Rows[0]["CriticalValues"] = mvarCriticalValues;
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
			}
			try {
				_da.Update(_rs);

				string testId = TestID;
				PreConditioning.StoreParametersNew(ref testId, ref Setup);
				testId = TestID;
				TestChartOptions.StoreParameters(ref testId, ref Setup);
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "StoreParameters2");
			} finally {
				if (DBptr.State != System.Data.ConnectionState.Closed) {
					DBptr.Close();
				}
			}
		}

		public override void RemoveRecord()
		{
			if (DBptr == null)
				return;

			if (PreConditioning != null)
				PreConditioning.DeleteStressFromDB();

			string testId = TestID;
			TestChartOptions.RemoveRecord(ref testId, ref Setup);
			GenericRemoveRecord(ref DBptr, myTable);
		}

		public override System.Collections.Generic.List<short> CheckRecords(string NewDBase)
		{
			return GenericCheckRecords(NewDBase, myTable);
		}

		public override void ClearResults(bool doRefreshPlot = false)
		{
			colResults.Clear();
			RaiseResultsCleared(doRefreshPlot);
		}

		public override short ContainsGraph {
			get { return -1; }
		}

		public override bool ContainsResultPerCycle {
			get { return false; }
		}

		public override bool DualChannelCapable {
			get { return false; }
		}

		public override uint FeatureVector {
			get { return 49; }
		}

		public override void SetDBase(ref string NewDBase, [ System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null) ] ref object voidParam)
		{
			try {

				// Collect database pointer
				GenericSetDBase(ref DBptr, NewDBase);

				// Initialize personal variables
				PreConditioning.OwnerSetupNumber = Setup;
				PreConditioning.OwnerTestID = TestID;
				object stressParam = null;
				PreConditioning.SetDBase(NewDBase, ref stressParam);

				TestChartOptions.TestID = TestID;
				TestChartOptions.SetupNum = Setup;
				TestChartOptions.SetDBase(NewDBase);

			} catch (Exception myExc) {
				modMain.ExceptionHandler(myExc, ErrModID, "SetNewDBase");
			}
		}

		public override string TestID {
			get { return sharedTestID; }
		}

		public override bool TestNotAvailable {
			get { return modMain.gNormalNotEditMode & !modMain.RIAPresent; }
		}

		public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType)
		{
			int tmpCol = colResults[(colResults.Count - Ridx)].Data.Columns.Count - 1;
			switch (dataColIDX) {
				case 1:
					cl = System.Drawing.Color.Red;
					LineType = 9;
					break;
				case 2:
					cl = System.Drawing.Color.Lime;
					LineType = 9;
					break;
				default:
					// Case 3
					cl = System.Drawing.Color.Magenta;
					LineType = 2;
					break;
			}
		}
	}
}
