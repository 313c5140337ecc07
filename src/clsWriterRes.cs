using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using Quasi97;
using System.Data;
using System.Data.OleDb;
using ISI2010Lib;

namespace ELVOLIN
{
	public class clsWriterRes : Quasi97.clsQSTTestNET
	{
		
		private const string ErrModID = "clsWriterRes: ";
		
		private const string myTable = "ELVOLIN_RES";
		
		private OleDbConnection DBptr;
		
		public Quasi97.clsStress PreConditioning;
		
		public ChartOptions TestChartOptions;
		public bool NoTestForm;
		public bool NoSetParam;
		
		public static string SharedTestID = "Writer_Res";
		
		public override bool TestNotAvailable
		{
			get
			{
				return modMain.gNormalNotEditMode && modMain.RIAPresent == false;
			}
		}

        private nv mynV;

        private class nv
        {
            public string Res;

            public nv()
            {
                Res = "Resistance (Ohm)";
            }
        }

		private float mvarWriteCurrent;
		public float WriteCurrent
		{
			set
			{
				if (UTILS.ValidateItem(ref value, modMain.RIAHDW.MinBias(), modMain.RIAHDW.MaxBias(), "Write Current"))
				{
					mvarWriteCurrent = value;
				}
			}
			get
			{
				return mvarWriteCurrent;
			}
		}
		
		private float mvarField;
		public float Field
		{
			set
			{
				if (UTILS.ValidateItem(ref value, -modMain.qst.SystemParameters.MaximumField, modMain.qst.SystemParameters.MaximumField, "Field"))
				{
					mvarField = value;
				}
			}
			get
			{
				return mvarField;
			}
		}
		
		private short mvarSamples;
		public short Samples
		{
			set
			{
				if (UTILS.ValidateItem(ref value, (short)1, (short)1000, " Samples"))
				{
					mvarSamples = value;
				}
			}
			get
			{
				return mvarSamples;
			}
		}

        public bool ValidateTestParameters()
        {
            Field = Field;
            WriteCurrent = WriteCurrent;
            Samples = Samples;
            return true;
        }
		
		public clsWriterRes() : base()
		{
			
			this.NoTestForm = false;
            this.mynV = new nv();
			
			// these are the test parameters
			this.mvarField = 0;
			
			this.mvarSamples = 1;

            this.NoSetParam = false;

			try
			{
				this.PreConditioning = new Quasi97.clsStress();
				this.PreConditioning.ID = "PreConditioning";
				this.TestChartOptions = new ChartOptions();
				// chart increments recommended for the RIA system
				this.TestChartOptions.GoodXIncrement = 5f;
				this.TestChartOptions.GoodYIncrement = 10f;

				object owner = this;
				Type paramType = Samples.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Samples", "Samples", ref owner, ref paramType, true, true));
				owner = this;
				paramType = Field.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Field (Oe)", "Field", ref owner, ref paramType, true, true));
				owner = this;
				paramType = WriteCurrent.GetType();
				this.colParameters.Add(new Quasi97.clsTestParam("Write Current (mA)", "WriteCurrent", ref owner, ref paramType, true, true));

	            // describe results
				object resultNames = mynV;
	            this.RegisterResults(ref resultNames);
			}
			catch (Exception er)
			{
				modMain.ExceptionHandler(er, ErrModID, "New");
			}
		}
		
		public override System.Collections.Generic.List<short> CheckRecords(string NewDBase)
		{
			return base.GenericCheckRecords(NewDBase, myTable);
		}
		
		public override void ClearResults(bool doRefreshPlot = false)
		{
			this.colResults.Clear();
			this.RaiseResultsCleared(doRefreshPlot);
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
				return 32 | 16 | 1;
			}
		}
		
		public override void RemoveRecord()
		{
			if (this.PreConditioning != null)
			{
				this.PreConditioning.DeleteStressFromDB();
			}
			string lTestID = TestID;
			this.TestChartOptions.RemoveRecord(ref lTestID, ref Setup);
			GenericRemoveRecord(ref this.DBptr, myTable);
		}
		
		public override void RestoreParameters()
		{
			if (this.DBptr == null)
			{
				return;
			}
			try
			{
				{ var withBlock = this.DBptr; withBlock.Open();
					OleDbCommand cmd = new OleDbCommand("SELECT * FROM ELVOLIN_RES WHERE Setup=" + Conversions.ToString(Setup));
					cmd.Connection = this.DBptr;
					OleDbCommand occmd = cmd;
					occmd.ExecuteScalar();
					OleDbDataReader rdr = occmd.ExecuteReader();
					if (rdr.Read() == false)
					{
						rdr.Close();
						OleDbCommand cmdNew = new OleDbCommand("INSERT INTO ELVOLIN_RES (Setup) VALUES (" + Conversions.ToString(Setup) + ")", this.DBptr);
						cmdNew.ExecuteNonQuery();
						occmd.ExecuteNonQuery();
						rdr = occmd.ExecuteReader();
						rdr.Read();
					}
					{
						if (rdr != null)
						{

                            this.mvarWriteCurrent = Conversions.ToSingle(rdr["WriteCurrent"]);
							
							this.mvarSamples = Conversions.ToShort(rdr["Samples"]);
							
							this.mvarField = Conversions.ToSingle(rdr["Field"]);
						}
					}
					this.PreConditioning.RestoreParameters(TestID, Setup);
					{ var withBlock2 = this.TestChartOptions;
						string lTestID = TestID;
						withBlock2.RestoreParameters(ref lTestID, ref Setup);
					}
				}
			}
			catch (Exception er)
			{
				modMain.ExceptionHandler(er, ErrModID, "RestoreParameters");
			}
			finally
			{
				if (this.DBptr.State != ConnectionState.Closed)
				{
					this.DBptr.Close();
				}
			}
		}
		
		public override void RunTest()
		{
			
			Quasi97.ResultNet rsl;
			
			float oldWriteCurrent = 0;
            bool writeCurrentSaved = false;
			
            float loc_field = 0;
			
			Quasi97.CStopWatchMM s = new Quasi97.CStopWatchMM();

            bool sfail = false;
			
			try
			{
				// if no head is selected, exit sub
				if (modMain.qst.QuasiParameters.CurrentHead == -1)
				{
					return;
				}
				// if RIA2010 not avaiable , exit sub
				bool Notavail = !modMain.RIAPresent | modMain.LicenseProblemAbort;
                string SerialNumber = modMain.RIAHDW.QSTSerialNumber;
                sfail = false;

                if (Notavail | !SYSLICEN.VerifySN(SerialNumber, ref sfail))
                {
                    if (this.NoTestForm == false)
                    {
                        string argprompt = "Can Not Run Test, because hardware is not present";
                        MsgBoxStyle argbuttons = MsgBoxStyle.OkOnly;
                        string argTitle = "ELVOLIN";
                        UTILS.MyMesgBox(ref argprompt, ref argbuttons, ref argTitle);
                    }
                    return;
                }
				
				// validate all ranged test parameters
				if (!this.ValidateTestParameters())
				{
					return;
				}

                // make a new results class
                rsl = new Quasi97.ResultNet();
				
				// let the capture class know we are starting to test
				{ var withBlock = modMain.qst.Normalization;
					string lID = TestID;
					
					short argprogcandidate = -1;
					withBlock.InitTest(ref lID, ref argprogcandidate);
				}
				if (modMain.qst.OptionsParameters.AutoClearResults)
				{
					this.ClearResults();
				}
				modMain.qst.GetMainModNew.PreHeatTimerJoin();
				
				modMain.qst.Hardware.SensorsEnabled = false;
				
				string statusMessage = "Running " + TestID;
				UTILS.SetStatusMessage(ref statusMessage);
				s.Reset();

                short stressStage = (short)HDWLib.STRESSACTION.PreConditionStressOnly;
                this.PreConditioning.RunStress(ref stressStage);

                this.colResults.Insert(0, rsl);
                rsl.AddParameters(colParameters);
                rsl.AddStressParameters(ref this.PreConditioning, this.PreConditioning.ID);

                stressStage = (short)HDWLib.STRESSACTION.NoChange;
                this.PreConditioning.RunStress(ref stressStage);
				
                if (!NoSetParam)
                {
                    oldWriteCurrent = modMain.RIAHDW.WriteCurrent;
                    writeCurrentSaved = true;
                    modMain.RIAHDW.WriteCurrent = this.WriteCurrent;
                    if (modMain.QSplitHDW != null)
                    {
                        loc_field = Field;
                        modMain.QSplitHDW.SetField(ref loc_field);
                        Field = loc_field;
                    }
                }

                DataColumnCollection rslColumns = rsl.Data.Columns;
                rslColumns.Clear();
                rslColumns.Add("Sample #", typeof(Int32));
                rslColumns.Add(this.mynV.Res, typeof(float));

				// loop over all the samples
                for (short idx = 0; idx <= this.mvarSamples - 1; idx++)
                {
                    // process result
                    short measureMode = 8;
                    rsl.Data.Rows.Add(idx + 1, modMain.RIAHDW.MeasureResistance(ref measureMode));
                }
				
				// restore previous settings
                if (!NoSetParam)
                {
                    if (modMain.QSplitHDW != null)
                    {
                        loc_field = modMain.qst.SystemParameters.DefaultField ;
                        modMain.QSplitHDW.SetField(ref loc_field);
                        modMain.qst.SystemParameters.DefaultField = loc_field;
                    }
                    modMain.RIAHDW.WriteCurrent = oldWriteCurrent ;
                    writeCurrentSaved = false;
                }

                RaiseNewDataAvailable(colResults.Count, 1);
				
                short resultIndex = 1;
                rsl.AddResult(this.mynV.Res, 0, ref resultIndex, true);
                int statsIndex = 1;
                rsl.CalcStats("Data", ref statsIndex);
				
            int[] r2Loc = { 0 };
            this.RaiseNewResultsAvailable(r2Loc);
			
            Grading gd = modMain.qst.GradingParameters;

            Quasi97.clsQSTTestNET thisTest = this;
            gd.GradeTestNet(ref thisTest, 0);
				// let results class calculate rel error, etc.
            thisTest = this;
            rsl.AddInfo(ref thisTest, s.ElapsedTimems() / 1000.0f, ref modMain.qst.QuasiParameters.CurInfo);

            // tell form that we just got some info
            RaiseNewInfoAvailable();
				
            if (!modMain.qst.QuasiParameters.AbortTest  & !NoTestForm)
            {
                if (!modMain.qst.QuasiParameters.ProductionMode)
                {
                    object logTest = this;
                    modMain.qst.QuasiParameters.LogResults(ref logTest, 1, 1, 1, true);
                }
            }
			}
			
			catch (Exception er)
			{
                modMain.ExceptionHandler(er, ErrModID, "RunTest");
			}
			finally
			{
				// restore previous settings this only happens when the test is aborted
                if (NoSetParam == false &  writeCurrentSaved)
                {
                    modMain.RIAHDW.WriteCurrent = oldWriteCurrent; 
                }
				
                short finalStage = (short)HDWLib.STRESSACTION.PostConditionFieldOnOnly;
                this.PreConditioning.RunStress(ref finalStage);
				
				modMain.qst.Hardware.SensorsEnabled = true;
			}
		}
		
		public override void SetDBase(ref string NewDBase, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] ref object voidParam)
		{
			this.GenericSetDBase(ref this.DBptr, NewDBase);
			this.PreConditioning.OwnerSetupNumber = Setup;
			this.PreConditioning.OwnerTestID = TestID;
			object stressParam = null;
			this.PreConditioning.SetDBase(NewDBase, ref stressParam);
			this.TestChartOptions.TestID = TestID;
            this.TestChartOptions.SetupNum = Setup;
			this.TestChartOptions.SetDBase(NewDBase);
		}
		
		public override void StoreParameters()
		{
			if (this.DBptr == null)
			{
				return;
			}
			
			var oldsAdapter = new OleDbDataAdapter("SELECT * FROM ELVOLIN_RES WHERE Setup=" + Conversions.ToString(Setup), this.DBptr);
			var cb = new OleDbCommandBuilder(oldsAdapter);
			cb.QuotePrefix = "[";

			cb.QuoteSuffix = "]";
			DataTable OldData = new DataTable();
			
			try
			{
				this.DBptr.Open();
				oldsAdapter.UpdateCommand = cb.GetUpdateCommand();
				//must fill tables first before updating
				if (oldsAdapter.Fill(OldData) == 0)
				{
					OldData.Rows.Add(new object[] { });
				}
				OldData.Rows[0]["Setup"] = Setup;
				OldData.Rows[0]["WriteCurrent"] = this.WriteCurrent;
				
				
				OldData.Rows[0]["Samples"] = this.Samples;
				
				OldData.Rows[0]["Field"] = this.Field;
			}
			catch (Exception e)
			{
				modMain.ExceptionHandler(e, ErrModID, "StoreParameters");
			}
			
			try
			{
				oldsAdapter.Update(OldData);
				string lTestID = TestID;
				this.PreConditioning.StoreParametersNew(ref lTestID, ref Setup);
				{ var withBlock = this.TestChartOptions;
					lTestID = TestID;
					withBlock.StoreParameters(ref lTestID, ref Setup);
				}
			}
			catch (Exception er)
			{
				modMain.ExceptionHandler(er, ErrModID, "StoreParameters2");
			}
			finally
			{
				if (this.DBptr.State != ConnectionState.Closed)
				{
					this.DBptr.Close();
				}
			}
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
	}
}
