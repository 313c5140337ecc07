using Gigasoft.ProEssentials;
using Gigasoft.ProEssentials.Enums;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using System;
using System.Windows.Forms;

namespace ELVOLIN
{
	public partial class ucYHDIT : ucGenericTestForm
	{
		private const string ErrModID = "frmYHDIT:";

		private clsQSTTestNET.dClearResults ptrClearResults;
		public clsYHDIT ownertest;

		private void pnlParams_DblClick()
		{
			lblFirstPointDelay.Visible = true;
			txtFirstPointDelay.Visible = true;
		}

		private void pnlParams_DoubleClick(object sender, EventArgs e)
		{
			pnlParams_DblClick();
		}

		private void txtFirstPointDelay_Leave(object eventSender, EventArgs eventArgs)
		{
			float firstPointDelay;
			if (float.TryParse(txtFirstPointDelay.Text, out firstPointDelay))
				ownertest.FirstPointDelay = firstPointDelay;
			txtFirstPointDelay.Text = Conversions.ToString(ownertest.FirstPointDelay);
		}

		private void btnPreConditioning_ClickEvent(object eventSender, EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}

		private void cmdChartControl_Click(object eventSender, EventArgs eventArgs)
		{
			Pesgo chart = grfdata;
			ChartOptions chartOptions = ownertest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref chart, ref chartOptions);
			grfdata = chart;

			cmdChartControl.Checked = ownertest.TestChartOptions.xon || ownertest.TestChartOptions.yon;
		}

		private void myActivate()
		{
			
			try
			{
				grfdata.PeString.MainTitle = ownertest.UserName + " - Yoke Hysteresis-Domain I-Bias Test";
				grfdata.Invalidate();
			}

			
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "form_activate");
			}
		}

		private void frmYHDIT_Disposed(object sender, EventArgs e)
		{
			if (ownertest != null)
			{
				ownertest.StoreParameters();
				ownertest = null;
			}
		}

		private void frmYHDIT_Load(object eventSender, EventArgs eventArgs)
		{
			if (ownertest == null)
			{
				return;
			}
			
			try
			{
				ownertest.RestoreParameters();

				//-------------------------load the test parameters into the textboxes
				txtCycles.Text = Conversions.ToString(ownertest.Cycles);
				txtAverages.Text = Conversions.ToString(ownertest.Averages);
				txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
				txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
				txtSatField.Text = Conversions.ToString(ownertest.Field);

				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();


				txtAngle.Enabled = !(modMain.gNormalNotEditMode && !modMain.FSBPresent);
				lblFieldAngle.Enabled = !(modMain.gNormalNotEditMode && !modMain.FSBPresent);

				cmdChartControl.Checked = ownertest.TestChartOptions.xon || ownertest.TestChartOptions.yon;
				Pesgo chart = grfdata;
				UTILS.ScaleChart(ref chart, ref ownertest.TestChartOptions);
				grfdata = chart;
				myActivate();
				Activate = myActivate;
			}
			
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "form_load");
			}
		}

		private void txtAngle_Leave(object eventSender, EventArgs eventArgs)
		{
			float fieldAngle;
			if (float.TryParse(txtAngle.Text, out fieldAngle))
				ownertest.FieldAngle = fieldAngle;
			txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
		}

		private void txtCycles_Leave(object eventSender, EventArgs eventArgs)
		{
			int cycles;
			if (int.TryParse(txtCycles.Text, out cycles))
				ownertest.Cycles = cycles;
			txtCycles.Text = Conversions.ToString(ownertest.Cycles);
		}

		private void txtAverages_Leave(object eventSender, EventArgs eventArgs)
		{
			short averages;
			if (short.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = Conversions.ToString(ownertest.Averages);
		}

		private void txtSatField_Leave(object eventSender, EventArgs eventArgs)
		{
			float field;
			if (float.TryParse(txtSatField.Text, out field))
				ownertest.Field = field;
			txtSatField.Text = Conversions.ToString(ownertest.Field);
		}

		private void txtWriteCurrent_Leave(object eventSender, EventArgs eventArgs)
		{
			float writeCurrent;
			if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
		}

		public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
		{

			try
			{
				base.RunTimeInit(ref OwnerTestptr);
				OwnerTestKey = OwnerTestptr.Key;
				ownertest = (clsYHDIT)OwnerTestptr;

				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				
				modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);
				
				grfdata.PeGrid.Configure.AutoMinMaxPadding = 5;
				grfdata.PeString.XAxisLabel = "Cycle";
				grfdata.PeString.YAxisLabel = "Relative Inductance rH";
				grfdata.PeData.Subsets = 3;
				grfdata.PeGrid.Option.MultiAxesSeparators = MultiAxesSeparators.ThinPlusTick;
				grfdata.PePlot.RYAxisComparisonSubsets = 1;
				grfdata.PeString.RYAxisLabel = "Delta rH";
				grfdata.PeLegend.AnnotationText[0] = "Pos";
				grfdata.PeLegend.AnnotationColor[0] = System.Drawing.Color.YellowGreen;
				grfdata.PeLegend.AnnotationType[0] = 38;

				grfdata.PeLegend.AnnotationText[1] = "Neg";
				grfdata.PeLegend.AnnotationColor[1] = System.Drawing.Color.DarkTurquoise;
				grfdata.PeLegend.AnnotationType[1] = 38;

				grfdata.PeLegend.AnnotationText[2] = "Delta";
				grfdata.PeLegend.AnnotationColor[2] = System.Drawing.Color.Red;
				grfdata.PeLegend.AnnotationType[2] = 40;

				grfdata.PeLegend.Location = LegendLocation.Top;
				grfdata.PeAnnotation.Show = true;
				grfdata.PeLegend.SubsetsToLegend[0] = -1;

				DataGridView statsGrid = grdStats;
				clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
				grdStats = statsGrid;
			}
			
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
			}
		}

		protected override void OnResultsCleared(bool doRefreshMenu)
		{
			this.BeginInvoke(ptrClearResults, doRefreshMenu);
		}

		public void myClearResults(bool dorefreshMenu)
		{

			//-------------------clear the subset->data cross ref object
			SubsetRsltCrossRef.Clear();

			//-------------------clear the graph
			grfdata.PeData.Subsets = 3;
			grfdata.PeData.Points = 1;
			grfdata.PeData.X[0, -1] = 0;
			grfdata.PeData.Y[0, -1] = 0;

			if (dorefreshMenu)
			{
				grfdata.PeFunction.ReinitializeResetImage();
				grfdata.Invalidate();

				//-------------make sure the program thinks the grid and results are
				//               "null" so they get cleared and refresehd
				grfDataRefreshed = false;

				//-------------reset the info and results grids
				DisplayInfo();
				DisplayResults(null);
			}
		}
	}
}
