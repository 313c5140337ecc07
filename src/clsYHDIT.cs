using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using ISI2010Lib;
using QPSSplitLib;

namespace ELVOLIN
{
	
	public class clsYHDIT : Quasi97.clsQSTTestNET
	{
		
		const string ErrModID = "clsYHDIT:";
		const string myTable = "YHDT";
		
		OleDbConnection DBptr;
		
		public Quasi97.clsStress PreConditioning;
		
		public ChartOptions TestChartOptions;
		
		private NV myNV;
		private short mvarAverages;
		private int mvarCycles;
		private float mvarField;
		private float mvarWriteCurrent;
		private float mvarFieldAngle;
		float _FirstPointDelay;
		float _LSATOffset;
		
		public static string SharedTestID = "YHDIT";
		
		// ==============================================================================================
		//    CLASS PROPERTIES                                                          
		// ==============================================================================================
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
		
		public override int Cycles
		{
			get{
					return mvarCycles;
			}
			set{
					if (UTILS.ValidateItem<int>(ref value, 1, 255, "Cycles"))
					{
						mvarCycles = value;
					}
			}
		}
		
		public float WriteCurrent
		{
			get{
					return mvarWriteCurrent;
			}
			set{
					if (UTILS.ValidateItem<float>(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current"))
					{
						mvarWriteCurrent = value;
					}
			}
		}
		
		public float Field
		{
			get{
					return mvarField;
			}
			set{
					if (UTILS.ValidateItem<float>(ref value, -modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField, "Field"))
					{
						mvarField = value;
					}
			}
		}
		
		public short Averages
		{
			get{
					return mvarAverages;
			}
			set{
					if (UTILS.ValidateItem<short>(ref value, 1, 250, "Averages"))
					{
						mvarAverages = value;
					}
			}
		}
		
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
		
		public override bool TestNotAvailable
		{
			get
			{
				return modMain.gNormalNotEditMode & !modMain.RIAPresent;
			}
		}
		
		public float FieldAngle
		{
			get{
					return mvarFieldAngle;
			}
			set{
					if (UTILS.ValidateItem<float>(ref value, (float) (modMain.QSplitHDW.MinAngle), (float) (modMain.QSplitHDW.MaxAngle), "FieldAngle"))
					{
						mvarFieldAngle = value;
					}
			}
		}

		// ==============================================================================================
		//    CLASS METHODS                                                          
		// ==============================================================================================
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
			
			short Ridx, iX;
			float OldFieldAngle = 0;
			float[,] RES;
			ResultNet rslt;

			if (modMain.qst.QuasiParameters.CurrentHead == -1)
			{
				return;
			}

            bool _hardwareMissing = !modMain.RIAPresent | modMain.LicenseProblemAbort;

			string _RIASN = modMain.RIAHDW.QSTSerialNumber;
			bool aErrorOccured = false;

			if (_hardwareMissing | !SYSLICEN.VerifySN(_RIASN, ref aErrorOccured))
            {
				if ((!ReferenceEquals(DBptr, null)))
				{
                    var EMSG = "Can Not Run Test, because hardware is not present";
					var style = MsgBoxStyle.OkOnly;
					var title = "ELVOLIN";

                    UTILS.MyMesgBox(ref EMSG, ref style, ref title);
					                     
                    return;
				}
			}
			else
			{
				if (ValidateTestParameters() == false)
				{
					return;
				}

				CStopWatchMM StopWatch = new CStopWatchMM();
				float savedWriteCurrent = 0;
				bool hardwareSaved = false;
				try
				{
					rslt = new ResultNet();
					Quasi97.clsNormalization _with1 = modMain.qst.Normalization;
					string _TestID = TestID;
					short argSetup = -1;
					_with1.InitTest(ref _TestID, ref argSetup);
					Quasi97.clsNormalization _with2 = modMain.qst.Normalization;
					string _TestID1 = TestID;
					string argXaxis = "";
					object argYaxis = 0;
					_with2.GetAdaptParam(ref _TestID1, ref Setup, ref argXaxis, ref argYaxis);

					modMain.qst.GetMainModNew.PreHeatTimerJoin();

					float lsatOffset = LSATOffset;
					ClearResults();
					modMain.qst.Hardware.SensorsEnabled = false;
                    string _Message = "Running " + TestID;
					UTILS.SetStatusMessage(ref _Message);
					StopWatch.Reset();
					//Stressing The Sample
					Quasi97.clsStress stress = PreConditioning;
					short argNCA = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
					stress.RunStress(ref argNCA);
					//end of stressing
					colResults.Insert(0, rslt);
					rslt.AddParameters(colParameters);
					//~~~~~~~~~~~~~ STRESS DATA INSERTION ~~~~~~~~~
					rslt.AddStressParameters(ref PreConditioning, PreConditioning.ID);
					//~~~~~~~~~~~~ STRESS DATA INSERTION END ~~~~~
					Quasi97.ResultNet _with3 = rslt;
					short argCompType = 1;
					_with3.AddResult(myNV.IndPos, "", ref argCompType, false);
					Quasi97.ResultNet _with4 = rslt;
					short argCompType1 = 1;
					_with4.AddResult(myNV.IndNeg, "", ref argCompType1, false);
					Quasi97.ResultNet _with5 = rslt;
					short argCompType2 = 1;
					_with5.AddResult(myNV.IndDelta, "", ref argCompType2, false);
					Quasi97.clsStress _with6 = PreConditioning;
					short argNCA1 = (short)HDWLib.STRESSACTION.NoChange;
					_with6.RunStress(ref argNCA1);

					DataColumnCollection _with7 = rslt.Data.Columns;
					_with7.Clear();
					_with7.Add("Field Oe", System.Type.GetType("System.Single"));
					_with7.Add(myNV.IndPos, System.Type.GetType("System.Single"));
					_with7.Add(myNV.IndNeg, System.Type.GetType("System.Single"));
					_with7.Add(myNV.IndDelta, System.Type.GetType("System.Single"));

					Quasi97.ResultNet _with8 = rslt;
					short argCompType3 = 1;
					_with8.AddResult(myNV.IndPos, "0", ref argCompType3, false);
					Quasi97.ResultNet _with9 = rslt;
					short argCompType4 = 1;
					_with9.AddResult(myNV.IndNeg, "0", ref argCompType4, false);
					Quasi97.ResultNet _with10 = rslt;
					short argCompType5 = 1;
					_with10.AddResult(myNV.IndDelta, "0", ref argCompType5, false);

					savedWriteCurrent = modMain.RIAHDW.WriteCurrent;
					QPSSplitLib.clsHardware _with11 = modMain.QSplitHDW;
					float old_Field = 0;
					_with11.GetFieldAngle(ref OldFieldAngle, ref old_Field);
					hardwareSaved = true;
					QPSSplitLib.clsHardware _with12 = modMain.QSplitHDW;
					float argField1 = FieldAngle;
					float argField2 = 0;
					_with12.SetFieldAngle(ref argField1, ref argField2);
					FieldAngle = argField1;
					QPSSplitLib.clsHardware _with13 = modMain.QSplitHDW;
					float argaField = Field;
					_with13.SetField(ref argaField);
					Field = argaField;
					UTILS.gTimer.Wait(FirstPointDelay);
					for (Ridx = 1; Ridx <= Cycles; Ridx++)
					{
						//- Measurement Cycle
						modMain.RIAHDW.WriteCurrent = WriteCurrent;
						modMain.RIAHDW.WriteCurrent = 0;
						float[] _Res = new float[mvarAverages - 1 + 1];
						modMain.RIAHDW.Measure(ref mvarAverages, ref _Res);
						float _tRes = 0;
						for (iX = 0; iX <= Information.UBound(_Res, 1); iX++)
						{
							_tRes += _Res[iX] - lsatOffset;
						}

						DataRow _DRow = rslt.Data.Rows.Add(Ridx, _tRes / Averages);

						modMain.RIAHDW.WriteCurrent = -WriteCurrent;
						modMain.RIAHDW.WriteCurrent = 0;
						modMain.RIAHDW.Measure(ref mvarAverages, ref _Res);
						_tRes = 0;
						for (iX = 0; iX <= Information.UBound(_Res, 1); iX++)
						{
							_tRes += _Res[iX] - lsatOffset;
						}
						_DRow[2] = _tRes / Averages;
						_DRow[3] = Conversions.ToSingle(_DRow[1]) - Conversions.ToSingle(_DRow[2]);
					}

					RaiseNewDataAvailable(colResults.Count, 1, -1, 0);
					RaiseNewDataAvailable(colResults.Count, 2, -1, 1);
					RaiseNewDataAvailable(colResults.Count, 3, -1, 2);

					Quasi97.ResultNet _with16 = rslt;
					int tempRefParam8 = 1;
					_with16.CalcStats("Data", ref tempRefParam8);

					RES = new float[rslt.Data.Rows.Count - 1 + 1, rslt.Data.Columns.Count - 1 + 1];
					for (iX = 0; iX <= Information.UBound(RES, 1); iX++)
					{
						for (Ridx = 0; Ridx <= Information.UBound(RES, 2); Ridx++)
						{
							RES[iX, Ridx] = Conversions.ToSingle(rslt.Data.Rows[iX][Ridx]);
						}
					}

					short _DataCol = 0;
					short _StatCol = 3; // Column 3 is where the difference is stored
					float[,] sumRES = modMain.PrepareforReimSum(ref RES, ref _DataCol, ref _StatCol);
					float _Sum = 0f;
					for (iX = 1; iX <= Information.UBound(sumRES, 1); iX++)
					{
						_Sum = _Sum + Math.Abs((sumRES[iX, 0] - sumRES[iX - 1, 0]) * (sumRES[iX, 3] + sumRES[iX - 1, 3]) / 2);
					}
					short CompType = 1;
					Quasi97.ResultNet _with17 = rslt;
					_with17.AddResult(myNV.Hyst, _Sum, ref CompType, false);

					RaiseNewResultsAvailable(new int[] { 0 });
					Quasi97.clsNormalization _with18 = modMain.qst.Normalization;
					string _TestID2 = TestID;
					string argXaxis1 = "";
					_with18.AddResultforRecordNET(ref _TestID2, ref Setup, ref argXaxis1, ref rslt);
					Quasi97.Grading _with19 = modMain.qst.GradingParameters;
					clsQSTTestNET argTestObj = this;
					_with19.GradeTestNet(ref argTestObj, 0);
					Quasi97.ResultNet _with20 = rslt;
					clsQSTTestNET argTestObj1 = this;
					_with20.AddInfo(ref argTestObj1, StopWatch.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
					RaiseNewInfoAvailable();
					if (!modMain.qst.QuasiParameters.AbortTest)
					{
						if (!modMain.qst.QuasiParameters.ProductionMode)
						{
							Quasi97.QuasiCls _with21 = modMain.qst.QuasiParameters;
							object argCSV = this;
							_with21.LogResults(ref argCSV, 1, 1, 1, true);
						}
					}
				}
				catch (Exception myErr)
				{
                    modMain.ExceptionHandler(myErr, ErrModID, "RunTest");
				}
				finally
				{
					if (hardwareSaved)
					{
						QPSSplitLib.clsHardware _with14 = modMain.QSplitHDW;
						float tempRefParam7 = 0;
						_with14.SetField(ref tempRefParam7);
						modMain.RIAHDW.WriteCurrent = savedWriteCurrent;
						QPSSplitLib.clsHardware _with15 = modMain.QSplitHDW;
						float zeroField = 0;
						_with15.SetFieldAngle(ref OldFieldAngle, ref zeroField);
					}
					Quasi97.clsStress _with22 = PreConditioning;
					short argNCA2 = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
					_with22.RunStress(ref argNCA2);
					modMain.qst.Hardware.SensorsEnabled = true;
				}
				return;
			}
		}
		public override void RestoreParameters()
		{
			if ((ReferenceEquals(DBptr, null)))
			{
				return;
			}

			try
			{
				DBptr.Open();
				OleDbDataReader _rs;
				OleDbCommand _cmd = new OleDbCommand("SELECT * FROM YHDT WHERE Setup=" + Conversions.ToString(Setup));
				_cmd.Connection = DBptr;
				OleDbCommand _tcmd = _cmd;

				_tcmd.ExecuteScalar();
				_rs = _tcmd.ExecuteReader();
				if (!_rs.Read())
				{
					_rs.Close();
					_cmd = new OleDbCommand("INSERT INTO YHDT (Setup) VALUES (" + Conversions.ToString(Setup) + ")", DBptr);
					_cmd.ExecuteNonQuery();
					_tcmd.ExecuteNonQuery();
					_rs = _tcmd.ExecuteReader();
					_rs.Read();
				}

				if (!ReferenceEquals(_rs, null))
				{
					mvarAverages = Conversions.ToShort(_rs["Averages"]);
					mvarField = Conversions.ToSingle(_rs["Field"]);
					mvarWriteCurrent = Conversions.ToSingle(_rs["WriteCurrent"]);
					mvarFieldAngle = Conversions.ToSingle(_rs["FieldAngle"]);
					mvarCycles = Conversions.ToInteger(_rs["Cycles"]);
				}
				PreConditioning.RestoreParameters(TestID, Setup);

				string tmpRef = TestID;
				TestChartOptions.RestoreParameters(ref tmpRef, ref Setup);

				Quasi97.clsNormalization _with23 = modMain.qst.Normalization;
				string _TestID = TestID;
				string _ToffsetDefault = Conversions.ToString(0);
				string _regName = modMain.GLSATest.RegisteredAdaptiveVariableName;
				bool _isLSATOffset = false;
				string _t_xLabel = "";
				string _t_yLabel = "";
				_with23.RegisterDependentParams(ref _TestID, ref Setup, modMain.myParams.LSATOffs, ref _ToffsetDefault, ref _regName, ref _isLSATOffset, ref _t_xLabel, ref _t_yLabel);
			}

            catch (Exception pEX)
            {
                modMain.ExceptionHandler(pEX, ErrModID, "RestoreParameters");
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
		    if ((ReferenceEquals(DBptr, null)))
		    {
		        return;
		    }
		    var _table = new DataTable();
		    var _DBA = new OleDbDataAdapter("SELECT * FROM YHDT WHERE Setup=" + Conversions.ToString(Setup), DBptr);
		    var _DBcb = new OleDbCommandBuilder(_DBA) {QuotePrefix = "[", QuoteSuffix = "]"};

            try
            {
				DBptr.Open();

				_DBA.UpdateCommand = _DBcb.GetUpdateCommand();
				if (_DBA.Fill(_table) == 0)
				{
					_table.Rows.Add();
				}

				_table.Rows[0]["Setup"] = Setup;
				_table.Rows[0]["Averages"] = mvarAverages;
				_table.Rows[0]["WriteCurrent"] = WriteCurrent;
				_table.Rows[0]["Field"] = mvarField;
				_table.Rows[0]["FieldAngle"] = mvarFieldAngle;
				_table.Rows[0]["Cycles"] = mvarCycles;
				_table.Rows[0]["Type"] = 1;
			}

            catch (Exception pEX)
            {
                modMain.ExceptionHandler(pEX, ErrModID, "StoreParameters");
            }

            try
            {
				_DBA.Update(_table);

				Quasi97.clsStress _with24 = PreConditioning;
				string tmpRef = TestID;
				_with24.StoreParametersNew(ref tmpRef, ref Setup);
				tmpRef = TestID;
				TestChartOptions.StoreParameters(ref tmpRef, ref Setup);
			}
            catch (Exception pEX)
            {
                modMain.ExceptionHandler(pEX, ErrModID, "StoreParameters2");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }

		}

        public clsYHDIT()
        {
            if ((myNV == null))
                myNV = new NV();
            FirstPointDelay = 20f;
            try
            {
                PreConditioning = new clsStress { ID = "Preconditioning" };
                TestChartOptions = new ChartOptions { GoodXIncrement = 5f, GoodYIncrement = 10f };

                object _nv = myNV;
                RegisterResults(ref _nv);

                object _owner = this;
                Type _type = Field.GetType();
                colParameters.Add(new clsTestParam("Field Oe", "Field", ref _owner, ref _type, true, true, null, null));
                _owner = this;
                _type = FieldAngle.GetType();
                colParameters.Add(new clsTestParam("Field Angle", "FieldAngle", ref _owner, ref _type, true, true, null, null));
                _owner = this;
                _type = WriteCurrent.GetType();
                colParameters.Add(new clsTestParam("Write Current mA", "WriteCurrent", ref _owner, ref _type, true, true, null, null));
                _owner = this;
                _type = Cycles.GetType();
                colParameters.Add(new clsTestParam("Cycles", "Cycles", ref _owner, ref _type, true, true, null, null));
                _owner = this;
                _type = LSATOffset.GetType();
                colParameters.Add(new clsTestParam("LSATOffset", "LSATOffset", ref _owner, ref _type, true, true, null, null));
            }
            catch (Exception pEX)
            {
                modMain.ExceptionHandler(pEX, ErrModID, "New");
            }
        }

		public override void RemoveRecord()
		{
			if ((ReferenceEquals(DBptr, null)))
			{
				return;
			}

			if ((!ReferenceEquals(PreConditioning, null)))
			{
				PreConditioning.DeleteStressFromDB();
			}
			string _ID = TestID;
			TestChartOptions.RemoveRecord(ref _ID, ref Setup);
			base.GenericRemoveRecord(ref DBptr, myTable);
		}
		public override List<short> CheckRecords(string NewDBase)
		{

            return base.GenericCheckRecords(NewDBase, myTable);

		}
		public override void ClearResults(bool doRefreshPlot = false)
		{
			colResults.Clear();
			base.RaiseResultsCleared(doRefreshPlot);
		}
        public override short ContainsGraph { get{ return -1;}}
        public override bool ContainsResultPerCycle { get{ return false;}}
        public override bool DualChannelCapable { get{ return false;}}
        public override uint FeatureVector { get {return 49;}}
		public override void SetDBase(ref string NewDBase, [Optional, DefaultParameterValue(null)] ref object voidParam)
		{

			GenericSetDBase(ref DBptr, NewDBase);

			PreConditioning.OwnerSetupNumber = Setup;
			PreConditioning.OwnerTestID = TestID;
			object _void = null;
			PreConditioning.SetDBase(NewDBase, ref _void);

			TestChartOptions.TestID = TestID;
			TestChartOptions.SetupNum = Setup;
			TestChartOptions.SetDBase(NewDBase);

		}

		private class NV
		{
            #region Variable Declarations
		    public string IndPos;
		    public string IndNeg;
		    public string IndDelta;
		    public string Hyst;
            #endregion

            public NV()
            {
                IndPos = "Inductance Pos rH";
                IndNeg = "Inductance Neg rH";
                IndDelta = "Inductance Delta rH";
                Hyst = "Hysteresis";
            }
        }
		public override string TestID { get{ return SharedTestID;}}

		public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
		{
			int Cidx = colResults[colResults.Count - Ridx].Data.Columns.Count - 1;
			if (dataColIDX == 1)
			{
				cl = System.Drawing.Color.YellowGreen;
				LineType = 9;
			}
			else if (dataColIDX == 2)
			{
                cl = System.Drawing.Color.DarkTurquoise;
				LineType = 9;
			}
			else
			{
                cl = System.Drawing.Color.Red;
				LineType = 2;
			}

		}

    }
}
