using System;
using ISI2010Lib;
using Gigasoft.ProEssentials.Enums;
using Gigasoft.ProEssentials;
using Microsoft.VisualBasic.CompilerServices;
using Quasi97;
using System.Windows.Forms;
using static ELVOLIN.modMain;


namespace ELVOLIN
{
    public partial class ucLSATI : ucGenericTestForm
    {
        public clsLSATI ownertest;
        private const string ErrModID = "ucLSATI:";

        #region "Event Handlers"
        private void chkStartatZero_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.StartatZero = chkStartatZero.Checked;
        }

        private void pnlParams_DblClick()
        {
            lblFirstPointDelay.Visible = true;
            txtFirstPointDelay.Visible = true;
        }

        private void txtCycles_Leave(object eventSender, EventArgs eventArgs)
        {
            int cycles;
            if (int.TryParse(txtCycles.Text, out cycles))
                ownertest.Cycles = cycles;
            txtCycles.Text = Conversions.ToString(ownertest.Cycles);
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

        private void chkDiscrete_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.WriteDiscrete = chkDiscrete.Checked;
            chkDiscrete.Checked = ownertest.WriteDiscrete;
        }

        private void chkRescale_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.ScaleOption = (short)(chkRescale.Checked ? 1 : 0);
            chkRescale.Checked = ownertest.ScaleOption != 0;
        }

        private void cmbGraph_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.GraphDomain = checked((short)cmbGraph.SelectedIndex);
        }

        private void cmdChartControl_Click(object eventSender, EventArgs eventArgs)
        {
            Pesgo chart = this.grfdata;
            ChartOptions options = ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref chart, ref options);
            this.grfdata = chart;
            cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
        }

        private void myActivate()
        {
            if (ownertest == null)
                return;
            try
            {
                this.grfdata.PeString.MainTitle = ownertest.UserName + " - Inductance Saturation I-Bias Test";
                this.grfdata.Invalidate();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_activate");
            }
        }

        private void frmLSATI_Disposed(Object sender, EventArgs e)
        {
            if (ownertest != null)
            {
                ownertest.StoreParameters();
                ownertest = null;
            }
        }

        private void frmLSATI_Load(object eventSender, EventArgs eventArgs)
        {
            if (ownertest == null)
                return;
            try
            {
                ownertest.RestoreParameters();
                txtCycles.Text = Conversions.ToString(ownertest.Cycles);
                txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
                txtField.Text = Conversions.ToString(ownertest.Field);
                txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
                chkRescale.Checked = ownertest.ScaleOption != 0;
                cmbGraph.SelectedIndex = ownertest.GraphDomain;
                chkStartatZero.Checked = ownertest.StartatZero;
                txtWriteFrom.Text = Conversions.ToString(ownertest.WriteFrom);
                txtWriteInc.Text = Conversions.ToString(ownertest.WriteInc);
                txtWriteTo.Text = Conversions.ToString(ownertest.WriteTo);
                chkDiscrete.Checked = ownertest.WriteDiscrete;
                txtWriteDiscrete.Text = ownertest.WriteDiscreteString;
                txtCriticalBias.Text = ownertest.CriticalMarkers;
                txtAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                lblFieldAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
                btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
                Pesgo chart = this.grfdata;
                ChartOptions options = ownertest.TestChartOptions;
                UTILS.ScaleChart(ref chart, ref options);
                this.grfdata = chart;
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

        private void txtAverages_Leave(object eventSender, EventArgs eventArgs)
        {
            short averages;
            if (short.TryParse(txtAverages.Text, out averages))
                ownertest.Averages = averages;
            txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
        }

        private void txtCriticalBias_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.CriticalMarkers = txtCriticalBias.Text;
            txtCriticalBias.Text = ownertest.CriticalMarkers;
        }

        private void txtField_Leave(object eventSender, EventArgs eventArgs)
        {
            float field;
            if (float.TryParse(txtField.Text, out field))
                ownertest.Field = field;
            txtField.Text = Conversions.ToString(ownertest.Field);
        }

        private void txtWriteDiscrete_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.WriteDiscreteString = txtWriteDiscrete.Text;
            txtWriteDiscrete.Text = ownertest.WriteDiscreteString;
        }

        private void txtWriteFrom_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeFrom;
            if (float.TryParse(txtWriteFrom.Text, out writeFrom))
                ownertest.WriteFrom = writeFrom;
            txtWriteFrom.Text = Conversions.ToString(ownertest.WriteFrom);
        }

        private void txtWriteInc_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeInc;
            if (float.TryParse(txtWriteInc.Text, out writeInc))
                ownertest.WriteInc = writeInc;
            txtWriteInc.Text = Conversions.ToString(ownertest.WriteInc);
        }

        private void txtWriteTo_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeTo;
            if (float.TryParse(txtWriteTo.Text, out writeTo))
                ownertest.WriteTo = writeTo;
            txtWriteTo.Text = Conversions.ToString(ownertest.WriteTo);
        }
        #endregion

        public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
        {
            try
            {
                base.RunTimeInit(ref OwnerTestptr);
                OwnerTestKey = OwnerTestptr.Key;
                ownertest = (clsLSATI)OwnerTestptr;
                OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
                modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
                modMain.ApplytypicalGraphSettings(this.grfdata);
                this.grfdata.PeGrid.Configure.AutoMinMaxPadding = 5;
                this.grfdata.PeString.XAxisLabel = "DC Write Current (mA)";
                this.grfdata.PeString.YAxisLabel = "Relative Inductance rH";
                DataGridView stats = this.grdStats;
                clsQSTTestNET.RefreshStatColumns(ref stats, ownertest.StatsToHide);
                this.grdStats = stats;
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
            }
        }
    }
}
