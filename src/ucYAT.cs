using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using Gigasoft.ProEssentials;

namespace ELVOLIN
{
	public partial class ucYAT
	{
		
		public clsYAT ownertest;
		const string ErrModID = "frmYAT:";
		
		private void pnlParams_DblClick()
		{
			lblFirstPointDelay.Visible = true;
			txtFirstPointDelay.Visible = true;
		}
		
		private void txtCriticalField_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.CriticalMarkers = txtCriticalField.Text;
			txtCriticalField.Text = ownertest.CriticalMarkers;
		}
		
		private void txtFirstPointDelay_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float firstPointDelay;
			if (float.TryParse(txtFirstPointDelay.Text, out firstPointDelay))
				ownertest.FirstPointDelay = firstPointDelay;
			txtFirstPointDelay.Text = Conversions.ToString(ownertest.FirstPointDelay);
		}
		
		private void btnPreConditioning_ClickEvent(System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}
		
		private void chkDiscrete_checkedchanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.FieldDiscrete = chkDiscrete.Checked;
			chkDiscrete.Checked = ownertest.FieldDiscrete;
		}
		
		private void cmdChartControl_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Pesgo chart = grfdata;
			ChartOptions chartOptions = ownertest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref chart, ref chartOptions);
			grfdata = chart;
			cmdChartControl.Checked = (ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon);
		}
		
		private void myActivate()
		{
			
			try
			{
				if (ownertest == null)
				{
					return;
				}
				grfdata.PeString.MainTitle = ownertest.UserName + " - Yoke Anisotropy Test";
				grfdata.Invalidate();
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "form_activate");
			}
		}
		
		private void frmYAT_Disposed(object sender, System.EventArgs e)
		{
			if (ownertest != null)
			{
				ownertest.StoreParameters();
				ownertest = null;
			}
		}
		
		private void frmYAT_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (ownertest == null)
			{
				return;
			}
			
			try
			{
				ownertest.RestoreParameters();
				
				txtAverages.Text = Conversions.ToString(ownertest.Averages);
				txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
				txtField.Text = Conversions.ToString(ownertest.Field);
				txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
				txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
				txtInc.Text = Conversions.ToString(ownertest.FieldInc);
				txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
				chkDiscrete.Checked = ownertest.FieldDiscrete;
				txtCriticalField.Text = ownertest.CriticalMarkers;
				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
				cmdChartControl.Checked = (ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon);
				Pesgo chart = grfdata;
				UTILS.ScaleChart(ref chart, ref ownertest.TestChartOptions);
				grfdata = chart;
				
				myActivate();
				this.Activate = new MethodInvoker(this.myActivate);
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "form_load");
			}
		}
		
		private void txtAverages_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			short averages;
			if (short.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = Conversions.ToString(ownertest.Averages);
		}
		
		private void txtField_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float field;
			if (float.TryParse(txtField.Text, out field))
				ownertest.Field = field;
			txtField.Text = Conversions.ToString(ownertest.Field);
		}
		
		private void txtFieldDiscrete_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.FieldDiscreteString = txtFieldDiscrete.Text;
			txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
		}
		
		private void txtFieldFrom_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float fieldFrom;
			if (float.TryParse(txtFieldFrom.Text, out fieldFrom))
				ownertest.FieldFrom = fieldFrom;
			txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
		}
		
		private void txtFieldTo_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float fieldTo;
			if (float.TryParse(txtFieldTo.Text, out fieldTo))
				ownertest.FieldTo = fieldTo;
			txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
		}
		
		private void txtInc_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float fieldInc;
			if (float.TryParse(txtInc.Text, out fieldInc))
				ownertest.FieldInc = fieldInc;
			txtInc.Text = Conversions.ToString(ownertest.FieldInc);
		}
		
		private void txtWriteCurrent_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float writeCurrent;
			if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
		}
		
		public override void RunTimeInit(ref Quasi97.clsQSTTestNET OwnerTestptr)
		{
			
			try
			{
				base.RunTimeInit(ref OwnerTestptr);
				OwnerTestKey = OwnerTestptr.Key;
				
				ownertest = (clsYAT) OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);
				grfdata.PeGrid.Configure.AutoMinMaxPadding = 5;
				grfdata.PeString.XAxisLabel = "Field Angle";
				grfdata.PeString.YAxisLabel = "Relative Inductance rH";
				DataGridView statsGrid = grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
				grdStats = statsGrid;
			}
			catch (Exception ex)
			{
				modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
			}
		}
	}
}
