using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;

namespace ELVOLIN
{
	public class clsLSATI : clsQSTTestNET
	{
		private const string ErrModID = "clsLSATI: ";
		private const string myTable = "LSATI";

		private OleDbConnection DBptr;

		public Quasi97.clsStress PreConditioning;

		public ChartOptions TestChartOptions;

		private nv mynv;

		private short mvarCycles;

		private float mvarWriteFrom;

		private float mvarWriteTo;

		private float mvarWriteInc = 1f;

		private string mvarWriteDiscreteString;

		private float mvarField;

		private float mvarFieldAngle;

		private short mvarAverages;

		private string mvarMarkers;

		public short GraphDomain;

		private float _FirstPointDelay;

		private short _ScaleOption;

		private float _LSATOffset;

		private bool _WriteDiscrete;

		private bool _StartatZero;

		public static string SharedTestID = clsLSATI.myTable;

		public override int Cycles
		{
			get
			{
				return mvarCycles;
			}
			set
			{
				if (value > 0 & value < 20)
				{
					mvarCycles = checked((short)value);
				}
			}
		}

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

		public string CriticalMarkers
		{
			get
			{
				return mvarMarkers;
			}
			set
			{
				char[] separator = new[] { ';' };
				string[] markers = value.Split(separator);
				int loopTo = Information.UBound(markers, 1);
				checked
				{
					for (int i = 0; i <= loopTo; i++)
					{
						string percent = "%";
						markers[i] = modMain.ParseNext(ref markers[i], ref percent);
						if (Versioned.IsNumeric(markers[i]))
						{
							modMain.AddResultName(ref colResultNames, "Critical Value [" + Conversions.ToString(i + 1) + "]");
						}
					}
				}
				mvarMarkers = value;
			}
		}

		public short ScaleOption
		{
			get
			{
				return _ScaleOption;
			}
			set
			{
				_ScaleOption = value;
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

		public float WriteFrom
		{
			get
			{
				return mvarWriteFrom;
			}
			set
			{
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteFrom"))
				{
					mvarWriteFrom = value;
				}
			}
		}

		public float WriteTo
		{
			get
			{
				return mvarWriteTo;
			}
			set
			{
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "WriteTO"))
				{
					mvarWriteTo = value;
				}
			}
		}

		public float WriteInc
		{
			get
			{
				return mvarWriteInc;
			}
			set
			{
				if (System.Math.Abs(value) <= 10f & System.Math.Abs(value) > 0f)
				{
					mvarWriteInc = value;
				}
			}
		}

		public bool WriteDiscrete
		{
			get
			{
				return _WriteDiscrete;
			}
			set
			{
				_WriteDiscrete = value;
			}
		}

		public string WriteDiscreteString
		{
			get
			{
				return mvarWriteDiscreteString;
			}
			set
			{
				mvarWriteDiscreteString = value;
			}
		}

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

		public bool StartatZero
		{
			get
			{
				return _StartatZero;
			}
			set
			{
				_StartatZero = value;
			}
		}

		public bool ValidateTestParameters()
		{
			Field = Field;
			Averages = Averages;
			if (modMain.FSBPresent)
			{
				FieldAngle = FieldAngle;
			}
			return true;
		}

		public override void RunTest()
		{
			Quasi97.CStopWatchMM stopWatch = new Quasi97.CStopWatchMM();
			checked
			{
				if (modMain.qst.QuasiParameters.CurrentHead == -1)
				{
					return;
				}
				bool serialFlag = false;
				if (modMain.RIAPresent & !modMain.LicenseProblemAbort & SYSLICEN.VerifySN(modMain.RIAHDW.QSTSerialNumber, ref serialFlag))
				{
					if (!ValidateTestParameters())
					{
						return;
					}
					float savedCurrent = 0f;
					float savedAngle = 0f;
					bool hardwareSaved = false;
					try
					{
						ResultNet ResultNET = new ResultNet();
						DataColumnCollection columns = ResultNET.Data.Columns;
						columns.Clear();
						columns.Add("Write Current mA", typeof(float));
						columns.Add("Relative Inductance rH", typeof(float));
						columns.Add("rH Slope", typeof(float));
						string testId = TestID;
						short initMode = -1;
						modMain.qst.Normalization.InitTest(ref testId, ref initMode);
						testId = TestID;
						string adaptName = "";
						object adaptValue = 0;
						modMain.qst.Normalization.GetAdaptParam(ref testId, ref Setup, ref adaptName, ref adaptValue);
						modMain.qst.GetMainModNew.PreHeatTimerJoin();
						float lsatOffset = LSATOffset;
						if (modMain.qst.OptionsParameters.AutoClearResults)
						{
							ClearResults(false);
						}
						modMain.qst.Hardware.SensorsEnabled = false;
						string status = "Running " + TestID;
						UTILS.SetStatusMessage(ref status);
						stopWatch.Reset();
						short stressStage = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
						PreConditioning.RunStress(ref stressStage);
						ResultNET.AddParameters(colParameters);
						ResultNET.AddStressParameters(ref PreConditioning, PreConditioning.ID);
						stressStage = (short)HDWLib.STRESSACTION.NoChange;
						PreConditioning.RunStress(ref stressStage);
						List<float> writeCurrents = new List<float>();
						short direction = 0;
						if (WriteDiscrete)
						{
							string text = WriteDiscreteString;
							while (Strings.Len(text) > 0)
							{
								string separator = ";";
								writeCurrents.Add(float.Parse(modMain.ParseNext(ref text, ref separator)));
							}
						}
						else
						{
							direction = ((!(WriteTo >= WriteFrom)) ? ((short)(-1)) : ((short)1));
							int step = 0;
							while (direction > 0 & WriteFrom + direction * (float)step * System.Math.Abs(WriteInc) <= WriteTo | direction < 0 & WriteFrom + direction * (float)step * System.Math.Abs(WriteInc) >= WriteTo)
							{
								writeCurrents.Add(WriteFrom + step * System.Math.Abs(WriteInc) * direction);
								step++;
							}
						}
						if (writeCurrents.Count == 0)
						{
							string message = "you must specify the descrete parameters";
							MsgBoxStyle style = MsgBoxStyle.OkOnly;
							string title = "ELVOLIN";
							UTILS.MyMesgBox(ref message, ref style, ref title);
							return;
						}
						colResults.Insert(0, ResultNET);
						savedCurrent = modMain.RIAHDW.WriteCurrent;
						hardwareSaved = true;
						if (modMain.gNormalNotEditMode & modMain.FSBPresent)
						{
							float amplitudeWas = 0f;
							modMain.QSplitHDW.GetFieldAngle(ref savedAngle, ref amplitudeWas);
							float angle = FieldAngle;
							float zeroAmplitude = 0f;
							modMain.QSplitHDW.SetFieldAngle(ref angle, ref zeroAmplitude);
							FieldAngle = angle;
							float field = Field;
							modMain.QSplitHDW.SetField(ref field);
							Field = field;
						}
						else
						{
							modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, Field);
						}
						short resultType = 1;
						ResultNET.AddResult(mynv.RelInd, "", ref resultType, false);
						resultType = 1;
						ResultNET.AddResult(mynv.rhSlope, "", ref resultType, false);
						if (writeCurrents[0] == 0f)
						{
							modMain.RIAHDW.WriteCurrent = 0f;
						}
						else if (System.Math.Abs(writeCurrents[0] - 5 * direction) < modMain.RIAHDW.MaxBias())
						{
							modMain.RIAHDW.WriteCurrent = writeCurrents[0] - 5 * direction;
						}
						else
						{
							modMain.RIAHDW.WriteCurrent = Math.Sign(writeCurrents[0]) * modMain.RIAHDW.MaxBias();
						}
						UTILS.gTimer.Wait(FirstPointDelay);
						float[,] points = new float[writeCurrents.Count - 1 + 1, 2];
						for (short cycle = 1; cycle <= mvarCycles; cycle++)
						{
							for (int index = 0; index <= writeCurrents.Count - 1; index++)
							{
								modMain.RIAHDW.WriteCurrent = writeCurrents[index];
								float[] readings = new float[mvarAverages - 1 + 1];
								modMain.RIAHDW.Measure(ref mvarAverages, ref readings);
								float sum = 0f;
								for (short sample = 0; sample <= Information.UBound(readings, 1); sample++)
								{
									sum += readings[sample];
								}
								points[index, 0] = writeCurrents[index];
								float average = sum / (Information.UBound(readings, 1) + 1) - lsatOffset;
								points[index, 1] += average;
							}
						}
						int referenceIndex = 0;
						if (ScaleOption != 0)
						{
							for (int index = 1; index <= Information.UBound(points, 1); index++)
							{
								if (System.Math.Abs(points[index, 0]) < System.Math.Abs(points[referenceIndex, 0]) & points[index, 1] != 0f)
								{
									referenceIndex = index;
								}
							}
							float scale = points[referenceIndex, 1] / mvarCycles;
							if (scale == 0f)
							{
								scale = 1f;
							}
							else
							{
								scale = 1f / scale;
							}
							for (int index = 0; index <= writeCurrents.Count - 1; index++)
							{
								points[index, 1] = points[index, 1] / mvarCycles * scale;
							}
						}
						else
						{
							for (int index = 0; index <= writeCurrents.Count - 1; index++)
							{
								points[index, 1] = points[index, 1] / mvarCycles;
							}
						}
						if (StartatZero)
						{
							float offset = points[referenceIndex, 1];
							for (int index = 0; index <= writeCurrents.Count - 1; index++)
							{
								points[index, 1] = points[index, 1] - offset;
							}
						}
						for (int index = 0; index <= Information.UBound(points, 1); index++)
						{
							ResultNET.Data.Rows.Add(points[index, 0], points[index, 1]);
						}
						float[] criticalValues = modMain.FindMarkers(ref mvarMarkers, ref ResultNET.Data);
						short xColumn = 0;
						short yColumn = 1;
						short slopeColumn = 2;
						modMain.CalculateSlope(ref ResultNET.Data, ref xColumn, ref yColumn, ref slopeColumn);
						int statsParam = 1;
						ResultNET.CalcStats("Data", ref statsParam);
						RaiseNewDataAvailable(colResults.Count, 1 + GraphDomain, -1);
						for (int index = 0; index <= Information.UBound(criticalValues, 1); index++)
						{
							string criticalName = "Critical Value [" + Conversions.ToString(index + 1) + "]";
							short criticalType = 1;
							ResultNET.AddResult(criticalName, criticalValues[index], ref criticalType, false);
						}
						testId = TestID;
						string recordParam = "";
						modMain.qst.Normalization.AddResultforRecordNET(ref testId, ref Setup, ref recordParam, ref ResultNET);
						RaiseNewResultsAvailable(new int[1]);
						clsQSTTestNET self = this;
						if (DBptr != null)
						{
							modMain.qst.GradingParameters.GradeTestNet(ref self, 0);
						}
						self = this;
						ResultNET.AddInfo(ref self, stopWatch.ElapsedTimems() / 1000f, ref modMain.qst.QuasiParameters.CurInfo);
						RaiseNewInfoAvailable();
						if (!modMain.qst.QuasiParameters.AbortTest & DBptr != null && !modMain.qst.QuasiParameters.ProductionMode)
						{
							object logTarget = this;
							modMain.qst.QuasiParameters.LogResults(ref logTarget, 1, 1, 1);
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						modMain.ExceptionHandler(ex, ErrModID, "RunTest");
						ProjectData.ClearProjectError();
					}
					finally
					{
						if (hardwareSaved)
						{
							modMain.RIAHDW.WriteCurrent = savedCurrent;
							if (modMain.gNormalNotEditMode & modMain.FSBPresent)
							{
								float fieldOff = 0f;
								modMain.QSplitHDW.SetField(ref fieldOff);
								fieldOff = 0f;
								modMain.QSplitHDW.SetFieldAngle(ref savedAngle, ref fieldOff);
							}
							else
							{
								modMain.qst.QSTHardware.SetField(modMain.qst.QSTHardware.FieldChannel, 0f);
							}
						}
						short finalStage = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
						PreConditioning.RunStress(ref finalStage);
						modMain.qst.Hardware.SensorsEnabled = true;
					}
				}
				else if (DBptr != null)
				{
					string mesg = "Can Not Run Test, because hardware is not present";
					MsgBoxStyle style = MsgBoxStyle.OkOnly;
					string title = "ELVOLIN";
					UTILS.MyMesgBox(ref mesg, ref style, ref title);
				}
			}
		}

		public override void RestoreParameters()
		{
			if (DBptr == null)
			{
				return;
			}
			checked
			{
				try
				{
					DBptr.Open();
					OleDbCommand selectCommand = new OleDbCommand("SELECT * FROM LSATI WHERE Setup=" + Conversions.ToString(Setup));
					selectCommand.Connection = DBptr;
					selectCommand.ExecuteScalar();
					OleDbDataReader dr = selectCommand.ExecuteReader();
					if (!dr.Read())
					{
						dr.Close();
						OleDbCommand insertCommand = new OleDbCommand("INSERT INTO LSATI (Setup) VALUES (" + Conversions.ToString(Setup) + ")", DBptr);
						insertCommand.ExecuteNonQuery();
						selectCommand.ExecuteNonQuery();
						dr = selectCommand.ExecuteReader();
						dr.Read();
					}
					if (dr != null)
					{
						mvarField = Conversions.ToSingle(dr["Field"]);
						mvarFieldAngle = Conversions.ToSingle(dr["FieldAngle"]);
						mvarWriteFrom = Conversions.ToSingle(dr["WriteFrom"]);
						mvarWriteTo = Conversions.ToSingle(dr["WriteTo"]);
						WriteInc = Conversions.ToSingle(dr["WriteInc"]);
						WriteDiscrete = Conversions.ToBoolean(dr["WriteDiscrete"]);
						mvarWriteDiscreteString = Conversions.ToString(dr["WriteDiscreteString"]);
						mvarAverages = Conversions.ToShort(dr["Averages"]);
						ScaleOption = Conversions.ToShort(dr["ScaleOption"]);
						mvarMarkers = Conversions.ToString(dr["CriticalBias"]);
						GraphDomain = Conversions.ToShort(dr["GraphDomain"]);
						StartatZero = Conversions.ToBoolean(dr["StartAtZero"]);
						mvarCycles = Conversions.ToShort(dr["Cycles"]);
						dr.Close();
					}
					PreConditioning.RestoreParameters(TestID, Setup);
					string testId = TestID;
					TestChartOptions.RestoreParameters(ref testId, ref Setup);
					testId = TestID;
					string defaultValue = Conversions.ToString(0);
					string variableName = modMain.GLSATest.RegisteredAdaptiveVariableName;
					bool dependentFlag = false;
					string extra1 = "";
					string extra2 = "";
					modMain.qst.Normalization.RegisterDependentParams(ref testId, ref Setup, modMain.myParams.LSATOffs, ref defaultValue, ref variableName, ref dependentFlag, ref extra1, ref extra2);
					CriticalMarkers = mvarMarkers;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					modMain.ExceptionHandler(ex, ErrModID, "RestoreParameters");
					ProjectData.ClearProjectError();
				}
				finally
				{
					if (DBptr.State != ConnectionState.Closed)
					{
						DBptr.Close();
					}
				}
			}
		}

		public override void StoreParameters()
		{
			if (DBptr == null)
			{
				return;
			}
			checked
			{
				DataTable dataTable = new DataTable();
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter("SELECT * FROM LSATI WHERE Setup=" + Conversions.ToString(Setup), DBptr);
				OleDbCommandBuilder commandBuilder = new OleDbCommandBuilder(oleDbDataAdapter);
				commandBuilder.QuotePrefix = "[";
				commandBuilder.QuoteSuffix = "]";
				try
				{
					DBptr.Open();
					oleDbDataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
					if (oleDbDataAdapter.Fill(dataTable) == 0)
					{
						dataTable.Rows.Add(new object[0]);
					}
					dataTable.Rows[0]["Setup"] = Setup;
					dataTable.Rows[0]["Field"] = mvarField;
					dataTable.Rows[0]["FieldAngle"] = FieldAngle;
					dataTable.Rows[0]["WriteFrom"] = WriteFrom;
					dataTable.Rows[0]["WriteTo"] = WriteTo;
					dataTable.Rows[0]["WriteInc"] = WriteInc;
					dataTable.Rows[0]["WriteDiscrete"] = WriteDiscrete;
					dataTable.Rows[0]["WriteDiscreteString"] = WriteDiscreteString;
					dataTable.Rows[0]["Averages"] = mvarAverages;
					dataTable.Rows[0]["ScaleOption"] = ScaleOption;
					dataTable.Rows[0]["CriticalBias"] = mvarMarkers;
					dataTable.Rows[0]["GraphDomain"] = GraphDomain;
					dataTable.Rows[0]["StartAtZero"] = StartatZero;
					dataTable.Rows[0]["Cycles"] = mvarCycles;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
					ProjectData.ClearProjectError();
				}
				try
				{
					oleDbDataAdapter.Update(dataTable);
					string testId = TestID;
					PreConditioning.StoreParametersNew(ref testId, ref Setup);
					testId = TestID;
					TestChartOptions.StoreParameters(ref testId, ref Setup);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					modMain.ExceptionHandler(ex, ErrModID, "StoreParameters2");
					ProjectData.ClearProjectError();
				}
				finally
				{
					if (DBptr.State != ConnectionState.Closed)
					{
						DBptr.Close();
					}
				}
			}
		}

		public clsLSATI()
		{
			mynv = new nv();
			mvarCycles = 1;
			mvarWriteDiscreteString = "";
			mvarField = 0f;
			mvarMarkers = "";
			FirstPointDelay = 30f;
			StartatZero = false;
			try
			{
				PreConditioning = new Quasi97.clsStress();
				PreConditioning.ID = "PreConditioning";
				TestChartOptions = new ChartOptions();
				TestChartOptions.GoodXIncrement = 5f;
				TestChartOptions.GoodYIncrement = 10f;
				object myobj = mynv;
				RegisterResults(ref myobj);
				object owner = this;
				Type paramType = Averages.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Averages", "Averages", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = Field.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field (Oe)", "Field", ref owner, ref paramType, true, true, null, null));
				owner = this;
				paramType = FieldAngle.GetType();
				colParameters.Add(new Quasi97.clsTestParam("Field Angle", "FieldAngle", ref owner, ref paramType, true, true, null, null));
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
				colParameters.Add(new Quasi97.clsTestParam("Discrete", "WriteDiscrete", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = WriteDiscreteString.GetType();
				colParameters.Add(new Quasi97.clsTestParam("DiscreteString", "WriteDiscreteString", ref owner, ref paramType, false, false, null, null));
				owner = this;
				paramType = LSATOffset.GetType();
				colParameters.Add(new Quasi97.clsTestParam("LSATOffset", "LSATOffset", ref owner, ref paramType, true, true, null, null));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				modMain.ExceptionHandler(ex, ErrModID, "New");
				ProjectData.ClearProjectError();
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
			string testId = TestID;
			TestChartOptions.RemoveRecord(ref testId, ref Setup);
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
				return 49u;
			}
		}

		public override void SetDBase(ref string NewDBase, [Optional] [DefaultParameterValue(null)] ref object voidParam)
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

		public override string TestID
		{
			get
			{
				return SharedTestID;
			}
		}

		public override void GetSeriesColor(int Ridx, int dataColIDX, ref Color cl, ref int LineType)
		{
			checked
			{
				LineType = 9;
				cl = modMain.VividColors[(Ridx - 1) % modMain.VividColors.Length];
			}
		}

		private class nv
		{
			public string RelInd;
			public string rhSlope;

			public nv()
			{
				RelInd = "Relative Inductance rH";
				rhSlope = "rH Slope";
			}
		}
	}
}
