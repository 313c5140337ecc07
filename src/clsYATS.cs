using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace ELVOLIN
{

	public class clsYATS : iDualPlotTest
	{
		// Yet another test sweep test parameters.
		private System.Data.OleDb.OleDbConnection DBptr;

		// Database Object
		private const string ErrModID = "YAT_BT:";
		public Quasi97.clsStress PreConditioning;

		// Dimension variables
		private const string myTable = "YAT_BT";

		public ChartOptions TestChartOptions;


		private const string AngleWidth = "Angle Width ";

		private NV myNV;

		private short mvarAverages;
		private float mvarFieldFrom;
		private float mvarFieldTo;
		private float mvarFieldInc;
		private string mvarCritField;
		private float mvarWriteFrom;
		private float mvarWriteTo;
		private float mvarWriteInc;
		private float mvarFieldMag;
		public short GraphDomain;

		public string CriticalField {
			get { return mvarCritField;}
			set { // this property sets the results array for plotting

				short I;

				// string names for step criteria
				string[] markerNums;
				markerNums = value.Split( new char[] {';'});
				for (I = 1; I <= Information.UBound(markerNums, 1); I++) {
					string percentSep = "%";
					markerNums[I] = modMain.ParseNext(ref markerNums[ I], ref percentSep);
					if (Versioned.IsNumeric(markerNums[ I])) {
						modMain.AddResultName(ref colResultNames, AngleWidth + Conversions.ToString(I+1));
					}
				}

				// let variables catch up
				mvarCritField = value;

			}
		}


		public float FirstPointDelay {
			get { return _FirstPointDelay;}
			set { _FirstPointDelay = value;}
		}

		public short Averages {
			get { return mvarAverages;}
			set { // these property sets just set to the local variable
				if (UTILS.ValidateItem(ref value, TestIDandSetup + "Averages", new short[] {1, 250})) {
					mvarAverages = value;
				}
			}
		}

		public float FieldFrom {
			get { return mvarFieldFrom;}
			set {
				if (UTILS.ValidateItem(ref value, TestIDandSetup + "FieldFrom", new float[] {-360f, 360f})) {
					mvarFieldFrom = value;
				}
			}
		}

		public float FieldTo {
			get { return mvarFieldTo;}
			set {
				if (UTILS.ValidateItem(ref value, TestIDandSetup + "FieldFrom", new float[] {-360f, 360f})) {
					mvarFieldTo = value;
				}
			}
		}
		public float FieldInc {
			get { return mvarFieldInc;}
			set {
				if (value == 0) {
					value = 1f;
				}
				;
				mvarFieldInc = value;
			}
		}

		public bool FieldDiscrete {
			get { return _FieldDiscrete;}
			set { _FieldDiscrete = value;}
		}

		public string FieldDiscreteString {
			get { return _FieldDiscreteString; }
			set { _FieldDiscreteString = value; }
		}

		public float Field {
			get { return mvarFieldMag;}
			set {
				if (UTILS.ValidateItem(ref value, "Field", new float[] {- modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField})) {
					mvarFieldMag = value;
				}
			}
		}

		public float WriteFrom {
			get { return mvarWriteFrom;}
			set {
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteFrom")) {
					mvarWriteFrom = value;
				}
			}
		}

		public float WriteTo {
			get { return mvarWriteTo;}
			set {
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteTO")) {
					mvarWriteTo = value;
				}
			}
		}
		public float WriteInc {
			get { return mvarWriteInc;}
			set {
				if (value == 0) {
					value = 1f;
				}
				;
				mvarWriteInc = value;
			}
		}

		public bool WriteDiscrete {
			get { return _WriteDiscrete;}
			set { _WriteDiscrete = value;}
		}

		public string WriteDiscreteString {
			get { return _WriteDiscreteString; }
			set { _WriteDiscreteString = value; }
		}

		public float LSATOffset {
			get {return _LSATOffset;}
			set { _LSATOffset = value;}
		}

		public override bool TestNotAvailable {
			get { return modMain.gNormalNotEditMode && (!modMain.FSBPresent || !modMain.RIAPresent);}
		}

		public bool ValidateTestParameters()
		{
			bool ValidateTestParameters = false;
			try {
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
				CriticalField = CriticalField;
				ValidateTestParameters = true;
			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "ValidateTestParameters");
			}
			return ValidateTestParameters;
		}

		// *** April 2008, need to control actual write currents here outside RIA25.
		// hence the array of write currents etc.
		private float[, ] RunLSATI(ref float LSATValue)
		{
			short I, j;
			float[] raI;
			float[, ] ReturnValue;

			System.Collections.Generic.List<float> WriteA = new System.Collections.Generic.List<float>();

			// fill the array of write currents
			if (WriteDiscrete) {
				string wds = WriteDiscreteString;
				while (Strings.Len(wds) > 0) {
					string listSep = ";";
					WriteA.Add(float.Parse(modMain.ParseNext(ref wds, ref listSep)));
				}
			}
			else {
				int signIt;
				if (WriteTo >= WriteFrom) {
					signIt = 1;;
				}
				else {
					signIt = -1;;
				}
				for (int i = 0; ((signIt > 0) && (WriteFrom + signIt*i*Math.Abs(WriteInc) <= WriteTo)) || ((signIt < 0) && (WriteFrom + signIt*i*Math.Abs(WriteInc) >= WriteTo)); i++) {
					WriteA.Add(WriteFrom + i*Math.Abs(WriteInc)*signIt);
				}
			}

			if (WriteA.Count == 0) {
				string argText1 = "you must specify the descrete parameters";
				Microsoft.VisualBasic.MsgBoxStyle argButtons1 = Microsoft.VisualBasic.MsgBoxStyle.OkOnly;
				string argTitle1 = "ELVOLIN";
				UTILS.MyMesgBox(ref argText1, ref argButtons1, ref argTitle1);
				return null;
			}

			ReturnValue = new float[WriteA.Count, 3];
			for (I = 0; I <= WriteA.Count - 1; I++) {
				modMain.RIAHDW.WriteCurrent = (WriteA[I]);
				if (I == 0) {
					UTILS.gTimer.Wait(FirstPointDelay);
				}
				raI = new float[mvarAverages];
				modMain.RIAHDW.Measure(ref mvarAverages, ref raI);

				float tot = 0;
				for (j = 0; j <= Information.UBound(raI, 1); j++) {
					tot = tot + raI[ j];
				}

				// return write-current, and offset of LSAT
				ReturnValue[ I, 0] = WriteA[ I];
				ReturnValue[ I, 1] = (tot/(Information.UBound(raI, 1) + 1) - LSATValue)/1f;
			}

			return ReturnValue;
		}

		private void CalculateMarkers(ref Quasi97.ResultNet rslt, short traceIdx)
		{
			short I;
			float[] posM, negM;

			// Split the data by quadrant
			System.Data.DataTable posD = new System.Data.DataTable();
			System.Data.DataTable negD = new System.Data.DataTable();
			System.Data.DataTable dtabT;

			try {
				// i. Fill data into correct structures for marker detection
				System.Data.DataTable[] markerTables = {posD, negD};
				for (int pc = 0; pc < markerTables.Length; pc++) {
					dtabT = markerTables[pc];
					dtabT.Columns.Clear();
					dtabT.Columns.Add("Field", typeof(float));
					dtabT.Columns.Add("Ind", typeof(float));
				}

				for (I = 0; I <= rslt.Data.Rows.Count - 1; I++) {
					float curField = Conversions.ToSingle(rslt.Data.Rows[I][0]);
					if (curField >= 0) {
						// Positive
						posD.Rows.Add(curField, rslt.Data.Rows[I][ traceIdx]);

					}
					if (curField <= 0) {
						// negative...
						negD.Rows.Add(curField, rslt.Data.Rows[I][ traceIdx]);
					}

				}

				// ii. Determine markers
				posM = modMain.FindMarkers(ref mvarCritField, ref posD);
				negM = modMain.FindMarkers(ref mvarCritField, ref negD);


				// Add crit angle
				rslt.AddResult(myNV.CritAngle, posM[ 0] - negM[ 0], ref traceIdx, true);

				// Add in parameters
				for (I = 1; I <= Information.UBound(posM, 1); I++) {
					// ii. add results
					rslt.AddResult(AngleWidth + Conversions.ToString(I + 1), posM[ I] - negM[ I], ref traceIdx, false);
				}

			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "CalculateMarkers");
			}
		}


		public clsYATS() : base()
		{

			// Define Results;
			myNV = new NV();

			// Define Default Parameters
			mvarCritField = "";
			FirstPointDelay = 20f;
			FieldDiscreteString = "";
			WriteDiscrete = false;
			WriteDiscreteString = "";

			// Hope the code above doesn't fail
			try {
				PreConditioning = new Quasi97.clsStress();

PreConditioning.ID = "Preconditioning";
				TestChartOptions = new ChartOptions();
				TestChartOptions.GoodXIncrement = 5f;
				TestChartOptions.GoodYIncrement = 10f;

				object owner = myNV;
				RegisterResults(ref owner);

				// Set the parameter definitions
				System.Type paramType;

				owner = this;
				paramType = FieldFrom.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field From", "FieldFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = FieldTo.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field To", "FieldTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = FieldInc.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Inc", "FieldInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = FieldDiscrete.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Discrete", "FieldDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = FieldDiscreteString.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field DiscreteString", "FieldDiscreteString", ref owner, ref paramType, true, true, null, null));

				owner = this;
				paramType = WriteFrom.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write From (mA)", "WriteFrom", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = WriteTo.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write To (mA)", "WriteTo", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = WriteInc.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write Inc (mA)", "WriteInc", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = WriteDiscrete.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write Discrete", "WriteDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = WriteDiscreteString.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Write DiscreteString", "WriteDiscreteString", ref owner, ref paramType, true, true, null, null));

				owner = this;
				paramType = LSATOffset.GetType();
				colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));


			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "New");
			}
		}

		public override void RemoveRecord()
		{
			if (DBptr == null) {
				return;
			}
			if ((PreConditioning != null)) {
				PreConditioning.DeleteStressFromDB();
			}

			string chartTestID = TestID;
			TestChartOptions.RemoveRecord(ref chartTestID, ref Setup);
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
			get {return -1;}
		}

		public override bool ContainsResultPerCycle {
			get {return false;}
		}

		public override bool DualChannelCapable {
			get {return false;}
		}

		private float _FirstPointDelay;
		public override uint FeatureVector {
			get {return 49u;}
		}

		private bool _FieldDiscrete;
		private string _FieldDiscreteString;
		private bool _WriteDiscrete;

		private string _WriteDiscreteString;
		private float _LSATOffset;


		public override void RestoreParameters()
		{
			if (DBptr == null) {
				return;
			}

			try {
				DBptr.Open();
				System.Data.OleDb.OleDbCommand queryCommand;
				System.Data.OleDb.OleDbDataReader dbReader;
				queryCommand = new System.Data.OleDb.OleDbCommand("SELECT * FROM YAT_BT WHERE Setup=" + Conversions.ToString(Setup));
				queryCommand.Connection = DBptr;
				// Open connection
				queryCommand.ExecuteScalar();
				dbReader = queryCommand.ExecuteReader();
				if (dbReader.Read() == false) {
					dbReader.Close();
					System.Data.OleDb.OleDbCommand updateCmd;
					updateCmd = new System.Data.OleDb.OleDbCommand("INSERT INTO YAT_BT (Setup) VALUES (" + Conversions.ToString(Setup) + ")", DBptr);
					updateCmd.ExecuteNonQuery();
					queryCommand.ExecuteNonQuery();
					dbReader = queryCommand.ExecuteReader();
					dbReader.Read();

				}

				if (dbReader != null) {
					mvarAverages = Conversions.ToShort(dbReader["Averages"]);
					mvarFieldFrom = Conversions.ToSingle(dbReader["FieldFrom"]);
					mvarFieldTo = Conversions.ToSingle(dbReader["FieldTo"]);
					mvarFieldInc = Conversions.ToSingle(dbReader["FieldInc"]);
					FieldDiscrete = Conversions.ToBoolean(dbReader["FieldDiscrete"]);
					mvarFieldMag = Conversions.ToSingle(dbReader["Field"]);
					FieldDiscreteString = Conversions.ToString(dbReader["FieldDiscreteString"]);
					mvarWriteFrom = Conversions.ToSingle(dbReader["WriteFrom"]);
					mvarWriteTo = Conversions.ToSingle(dbReader["WriteTo"]);
					mvarWriteInc = Conversions.ToSingle(dbReader["WriteInc"]);
					WriteDiscrete = Conversions.ToBoolean(dbReader["WriteDiscrete"]);
					WriteDiscreteString = Conversions.ToString(dbReader["WriteDiscreteString"]);
					mvarCritField = Conversions.ToString(dbReader["CriticalField"]);
					GraphDomain = Conversions.ToShort(dbReader["Graph"]);
				}
				PreConditioning.RestoreParameters(TestID, Setup);

				string chartTestID = TestID;
				TestChartOptions.RestoreParameters(ref chartTestID, ref Setup);

				// Restore LSAT offsets and locals
				string normTestID = TestID;
				string defaultValue = Conversions.ToString(0);
				string adaptiveName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool dependentFlag = false;
				string extra1 = "";
				string extra2 = "";
				modMain.qst.Normalization.RegisterDependentParams(ref normTestID, ref Setup, modMain.myParams.LSATOffs, ref defaultValue, ref adaptiveName, ref dependentFlag, ref extra1, ref extra2);
			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "RestoreParameters");
			}
			finally {
				if (DBptr.State != System.Data.ConnectionState.Closed) {
					DBptr.Close();
				}
			}
		}
		public override void RunTest()
		{
			Quasi97.CStopWatchMM gStopWatch = new Quasi97.CStopWatchMM();

			if (modMain.qst.QuasiParameters.CurrentHead == -1) {
				return;
			}

			bool hardwareMissing = (!(modMain.RIAPresent && modMain.FSBPresent)) || modMain.LicenseProblemAbort;
			string SN = modMain.RIAHDW.QSTSerialNumber;
			bool e = default(bool);
			if (hardwareMissing | !SYSLICEN.VerifySN(SN, ref e)) {
				if ((DBptr != null)) {
					string argText1 = "Can Not Run Test, because hardware is not present";
					Microsoft.VisualBasic.MsgBoxStyle argButtons1 = Microsoft.VisualBasic.MsgBoxStyle.OkOnly;
					string argTitle1 = "ELVOLIN";
					UTILS.MyMesgBox(ref argText1, ref argButtons1, ref argTitle1);
				}
				return;
			}


			if (ValidateTestParameters() == false) {
				return;
			}

			// Tell QST what test we are running...
			float oldWriteCurrent = 0f;
			float startAngle = 0f;
			bool restoreHardware = false;
			try {
				string normTestID = TestID;
				short initSetup = -1;
				modMain.qst.Normalization.InitTest(ref normTestID, ref initSetup);
				normTestID = TestID;
				string adaptName = "";
				object adaptValue = 0;
				modMain.qst.Normalization.GetAdaptParam(ref normTestID, ref Setup, ref adaptName, ref adaptValue);

				// get synchronize with beginning of drive cycle...
				modMain.qst.GetMainModNew.PreHeatTimerJoin();

				// Get the LSAT offset at this second
				float offset = LSATOffset;

				if (modMain.qst.OptionsParameters.AutoClearResults) {
					ClearResults();
				}

				// We will be using the RIA25, so make sure the coils are not used in proc param
				modMain.qst.Hardware.SensorsEnabled = false;

				// Indicate that we are running in the status bar
				string argStatusMsg = "Running " + TestID;
				UTILS.SetStatusMessage(ref argStatusMsg);

				gStopWatch.Reset();


				// 1. Execute the Preconditioning
				short stressStep = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
				PreConditioning.RunStress(ref stressStep);

				// ii. create a new result...
				Quasi97.ResultNet rslt = new Quasi97.ResultNet();
				Quasi97.ResultNet scratchRslt = new Quasi97.ResultNet();

				// Insert at front of results array
				colResults.Insert(0, rslt);

				// 1. Setup data & result columns
				rslt.Data.Columns.Clear();
				rslt.Data.Columns.Add("Write Current (mA)", typeof(float));
				rslt.AddParameters(colParameters);
				rslt.AddStressParameters(ref PreConditioning, PreConditioning.ID);

				// 1.5 Postconditioning
				stressStep = (short)HDWLib.STRESSACTION.NoChange;
				PreConditioning.RunStress(ref stressStep);


				System.Collections.Generic.List<float> FA = new System.Collections.Generic.List<float>();

				FA.Clear();
				if (FieldDiscrete) {
					string fds = FieldDiscreteString;
					while (Strings.Len(fds) > 0) {
						string listSep = ";";
						FA.Add(float.Parse(modMain.ParseNext(ref fds, ref listSep)));
					}
				}
				else {
					for (int i = 0; FieldFrom + i*Math.Abs(FieldInc) <= FieldTo; i++) {
						FA.Add(FieldFrom + i*Math.Abs(FieldInc));
					}
				}

				if (FA.Count == 0) {
					string argText2 = "you must specify the descrete parameters";
					Microsoft.VisualBasic.MsgBoxStyle argButtons2 = Microsoft.VisualBasic.MsgBoxStyle.OkOnly;
					string argTitle2 = "ELVOLIN";
					UTILS.MyMesgBox(ref argText2, ref argButtons2, ref argTitle2);
					return;
				}
				// save state of preampto set is back when done
				oldWriteCurrent = modMain.RIAHDW.WriteCurrent;

				// log the old field settings
				float fldstrth = 0f;
				modMain.QSplitHDW.GetFieldAngle(ref startAngle, ref fldstrth);
				restoreHardware = true;

				// set field angle
				float angleNow = FA[ 0];
				float angleExtra = 0f;
				modMain.QSplitHDW.SetFieldAngle(ref angleNow, ref angleExtra);
				FA[ 0] = angleNow;
				// set field strength
				float fieldNow = Field;
				modMain.QSplitHDW.SetField(ref fieldNow);
				Field = fieldNow;

				// ensure we can display the data, only strenght and angle
				if ((GraphDomain < 1)) {
					GraphDomain = 1;
				}
				;

				// take off PreAmp temp...
				rslt.Results.Columns.RemoveAt(rslt.Results.Columns.Count - 1);


				for (int i = 0; i <= FA.Count - 1; i++) {
					// make column

					rslt.Results.Columns.Add(FA[i].ToString());
					// set field

					angleNow = FA[ i];
					angleExtra = 0f;
					modMain.QSplitHDW.SetFieldAngle(ref angleNow, ref angleExtra);
					FA[ i] = angleNow;

					// make column
					rslt.Data.Columns.Add(FA[i].ToString(), typeof(float));

					if (i == 0) {
						// wait a while...
						UTILS.gTimer.Wait(FirstPointDelay);
					}
					// measure and save
					float[, ] WDA_LSAT_DELTA = RunLSATI(ref offset);

					if (i == 0) {
						// store write current once, Propagate to each column
						// just fill in the rows
						for (int j = 0; j <= Information.UBound(WDA_LSAT_DELTA, 1); j++) {
							rslt.Data.Rows.Add(WDA_LSAT_DELTA[ j, 0]);
						}
					}

					for (int j = 0; j <= Information.UBound(WDA_LSAT_DELTA, 1); j++) {
						rslt.Data.Rows[ j][ 1 + i] = WDA_LSAT_DELTA[ j, 1];
					}

					//  we have a point! raise an event
					RaiseNewDataAvailable(colResults.Count, 1 + i, -1, i);


					// Add in parameters
					// ii. Compute markers for this data
					CalculateMarkers(ref rslt, (short)(i + 1));

					RaiseNewStatChartPoint(colResults.Count, GraphDomain - 1, i + 1, 0, rslt.Results.Rows[GraphDomain - 1][0].ToString());
				}


				int statColumn = 1;
				rslt.CalcStats("Result", ref statColumn);

				// write data to the Normalization DataBase
				normTestID = TestID;
				string recordName = "";
				modMain.qst.Normalization.AddResultforRecordNET(ref normTestID, ref Setup, ref recordName, ref rslt);
				// raise the new result event
				RaiseNewResultsAvailable(new int[]{0});
				Quasi97.clsQSTTestNET thisTest = this;
				modMain.qst.GradingParameters.GradeTestNet(ref thisTest, 0);

				// add Info to data-table
				thisTest = this;
				rslt.AddInfo(ref thisTest, gStopWatch.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
				RaiseNewInfoAvailable();

				// log it
				if (modMain.qst.QuasiParameters.AbortTest == false && (modMain.qst.QuasiParameters.ProductionMode == false)) {
					object logOwner = this;
					modMain.qst.QuasiParameters.LogResults(ref logOwner, 1, 1, 1, true);
				}

			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "RunTest");
			}
			finally {
				if (restoreHardware) {
					// restore write-current, after LSAT has been performed
					modMain.RIAHDW.WriteCurrent = oldWriteCurrent;

					// restore hardware
					float zeroField = 0f;
					modMain.QSplitHDW.SetField(ref zeroField);
					// set field angle
					float restoreExtra = 0f;
					modMain.QSplitHDW.SetFieldAngle(ref startAngle, ref restoreExtra);
				}
				// After resume postconditioning
				short postStep = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
				PreConditioning.RunStress(ref postStep);
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}
		public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)

		{
			GenericSetDBase(ref DBptr, NewDBase);

			PreConditioning.OwnerSetupNumber = Setup;
			PreConditioning.OwnerTestID = TestID;
			object stressParam = null;
			PreConditioning.SetDBase(NewDBase, ref stressParam);

			TestChartOptions.TestID = TestID;
			TestChartOptions.SetupNum = Setup;
			TestChartOptions.SetDBase(NewDBase);
		}

		public override void StoreParameters()
		{
			if (DBptr == null) {
				return;
			}

			System.Data.DataTable MyTable = new System.Data.DataTable();
			System.Data.OleDb.OleDbDataAdapter MyTableAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM YAT_BT WHERE Setup=" + Conversions.ToString(Setup), DBptr);
			System.Data.OleDb.OleDbCommandBuilder MyTableCB = new System.Data.OleDb.OleDbCommandBuilder(MyTableAdapter);
			MyTableCB.QuotePrefix = "[";
			MyTableCB.QuoteSuffix = "]";
			try {
				DBptr.Open();
				// Open connection

				MyTableAdapter.UpdateCommand = MyTableCB.GetUpdateCommand();
				if (MyTableAdapter.Fill(MyTable) == 0) {
					//Nothing in it, so add
					MyTable.Rows.Add();
				}
				;
				// Write values to dbase
				MyTable.Rows[0]["Setup"] = Setup;
				MyTable.Rows[0]["Averages"] = mvarAverages;
				MyTable.Rows[0]["FieldFrom"] = FieldFrom;
				MyTable.Rows[0]["FieldTo"] = FieldTo;
				MyTable.Rows[0]["FieldInc"] = FieldInc;
				MyTable.Rows[0]["FieldDiscrete"] = FieldDiscrete;
				MyTable.Rows[0]["FieldDiscreteString"] = FieldDiscreteString;
				MyTable.Rows[0]["WriteFrom"] = WriteFrom;
				MyTable.Rows[0]["WriteTo"] = WriteTo;
				MyTable.Rows[0]["WriteInc"] = WriteInc;
				MyTable.Rows[0]["WriteDiscrete"] = WriteDiscrete;
				MyTable.Rows[0]["WriteDiscreteString"] = WriteDiscreteString;
				MyTable.Rows[0]["CriticalField"] = mvarCritField;
				MyTable.Rows[0]["Graph"] = GraphDomain;
				MyTable.Rows[0]["Field"] = mvarFieldMag;

			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "StoreParameters");
			}
			try {
				// Write back to the database
				MyTableAdapter.Update(MyTable);
				string storeTestID = TestID;
				PreConditioning.StoreParametersNew(ref storeTestID, ref Setup);

				storeTestID = TestID;
				TestChartOptions.StoreParameters(ref storeTestID, ref Setup);
			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "StoreParameters2");
			}
			finally {
				if (DBptr.State != System.Data.ConnectionState.Closed) {
					DBptr.Close();
				}
			}
		}


		public override string TestID {
			get { return SharedTestID; }
		}

		public static string SharedTestID = "YAT Sweep";

		// Function to return line color ...
		public override void GetSeriesColor(int Ridx, int dataColIDX, ref System.Drawing.Color cl, ref int LineType)
		{
			try {
				int colCount = colResults[checked(colResults.Count - Ridx)].Data.Columns.Count - 1;
				cl = ColorTransform.CreateSubsetColor(modMain.VividColors[checked(2 + (Ridx - 1)) % modMain.VividColors.Length], colCount, dataColIDX, false);
				LineType = 0;
			}
			catch (Exception exc) {
				modMain.ExceptionHandler(exc, ErrModID, "GetSeriesColor");
			}
		}

		private class NV
		{
			public string RelInd;
			public string CritAngle;

			public NV()
			{
				RelInd = "Relative Inductance rH";
				CritAngle = "Critical Field Angle";
			}
		}
	}
}
