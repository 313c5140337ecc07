using System;
using System.Windows.Forms;
using QPSSplitLib;
using Gigasoft.ProEssentials;
using Quasi97;

namespace ELVOLIN
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ucCYCET : ucGenericTestForm
    {
        public clsCycet ownertest;
        private const string ErrModID = "ucCYCET:";

        private void btnPreConditioning_ClickEvent(System.Object eventSender, System.EventArgs eventArgs)
        {
            ownertest.PreConditioning.ShowForm();
            btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
        }

        private void chkDiscrete_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.FieldDiscrete = chkDiscrete.Checked;
            chkDiscrete.Checked = ownertest.FieldDiscrete;
        }

        private void chkWrDiscrete_checkedchanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.WriteDiscrete = chkWrDiscrete.Checked;
            chkWrDiscrete.Checked = ownertest.WriteDiscrete;
        }

        private void cmbGraph_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            ownertest.GraphDomain = (short)cmbGraph.SelectedIndex;
            if (ownertest.GraphDomain == 0)
            {
                grfdata.PeString.XAxisLabel = "Write Current (mA)";
            }
            else
            {
                grfdata.PeString.XAxisLabel = "Field (Oe)";
            }

            grfdata.Invalidate();
        }

        private void cmdChartControl_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Pesgo chart = grfdata;
            ChartOptions options = ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref chart, ref options);
            grfdata = chart;
            cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
        }

        private void myActivate()
        {
            if (ownertest == null)
            {
                return;
            }

            try
            {
                grfdata.PeString.MainTitle = ownertest.TestIDandSetup + " - Coil-Yoke Coupling Efficiency Test";
                grfdata.Invalidate();
            }
            catch (Exception exc)
            {
                modMain.ExceptionHandler(exc, ErrModID, "form_activate");
            }
        }

        private void frmCycet_Disposed(object sender, EventArgs e)
        {
            if (ownertest != null)
            {
                ownertest.StoreParameters(); // just in case
                ownertest = null;
            }
        }
        private void frmCycet_Load(object eventSender, System.EventArgs eventArgs)
        {

            if (ownertest == null)
            {
                return;
            }
            try
            {
                ownertest.RestoreParameters();

                txtAverages.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.Averages);
                cmbGraph.SelectedIndex = ownertest.GraphDomain;

                txtFieldFrom.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldFrom);
                txtFieldTo.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldTo);
                txtInc.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldInc);
                txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
                chkDiscrete.Checked = ownertest.FieldDiscrete;
                txtCriticalField.Text = ownertest.CriticalField;

                txtWriteFrom.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteFrom);
                txtWriteInc.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteInc);
                txtWriteTo.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteTo);
                chkWrDiscrete.Checked = ownertest.WriteDiscrete;
                txtWriteDiscrete.Text = ownertest.WriteDiscreteString;
                txtCriticalBias.Text = ownertest.CriticalBias;

                cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
                btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();

                Pesgo chart = grfdata;
                ChartOptions options = ownertest.TestChartOptions;
                UTILS.ScaleChart(ref chart, ref options);
                grfdata = chart;

                myActivate();
                Activate = new MethodInvoker(myActivate);
            }
            catch (Exception exc)
            {
                modMain.ExceptionHandler(exc, ErrModID, "form_load");
            }

        }

        private void pnlParams_DblClick()
        {
            txtFirstPointDelay.Visible = true;
            lblFirstPointDelay.Visible = true;
        }

        private void pnlParams_DoubleClick(object sender, EventArgs e)
        {
            pnlParams_DblClick();
        }

        private void txtCriticalBias_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.CriticalBias = txtCriticalBias.Text;
            txtCriticalBias.Text = ownertest.CriticalBias;
        }

        private void txtCriticalField_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.CriticalField = txtCriticalField.Text;
            txtCriticalField.Text = ownertest.CriticalField;
        }

        private void txtFirstPointDelay_Leave(object eventSender, EventArgs eventArgs)
        {
            float firstPointDelay;
            if (float.TryParse(txtFirstPointDelay.Text, out firstPointDelay))
                ownertest.FirstPointDelay = firstPointDelay;
            txtFirstPointDelay.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FirstPointDelay);
        }

        private void txtAverages_Leave(object eventSender, EventArgs eventArgs)
        {
            short averages;
            if (short.TryParse(txtAverages.Text, out averages))
                ownertest.Averages = averages;
            txtAverages.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.Averages);
        }

        private void txtFieldDiscrete_Leave(object eventSender, EventArgs eventArgs)
        {
            ownertest.FieldDiscreteString = txtFieldDiscrete.Text;
            txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
        }

        private void txtFieldFrom_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldFrom;
            if (float.TryParse(txtFieldFrom.Text, out fieldFrom))
                ownertest.FieldFrom = fieldFrom;
            txtFieldFrom.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldFrom);
        }

        private void txtFieldTo_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldTo;
            if (float.TryParse(txtFieldTo.Text, out fieldTo))
                ownertest.FieldTo = fieldTo;
            txtFieldTo.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldTo);
        }

        private void txtInc_Leave(object eventSender, EventArgs eventArgs)
        {
            float fieldInc;
            if (float.TryParse(txtInc.Text, out fieldInc))
                ownertest.FieldInc = fieldInc;
            txtInc.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.FieldInc);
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
            txtWriteFrom.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteFrom);
        }

        private void txtWriteInc_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeInc;
            if (float.TryParse(txtWriteInc.Text, out writeInc))
                ownertest.WriteInc = writeInc;
            txtWriteInc.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteInc);
        }

        private void txtWriteTo_Leave(object eventSender, EventArgs eventArgs)
        {
            float writeTo;
            if (float.TryParse(txtWriteTo.Text, out writeTo))
                ownertest.WriteTo = writeTo;
            txtWriteTo.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(ownertest.WriteTo);
        }

        public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
        {

            try
            {
                base.RunTimeInit(ref OwnerTestptr);
                OwnerTestKey = OwnerTestptr.Key;

                ownertest = (clsCycet)OwnerTestptr;

                ownertest.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
                modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
               modMain. ApplytypicalGraphSettings(grfdata);
                var grf = grfdata;
                grf.PeGrid.Configure.AutoMinMaxPadding = 5;
                grf.PeString.YAxisLabel = "Relative Inductance rH";
                grf.PeString.XAxisLabel = "Write Current mA";
                grf.PeData.NullDataValueX = 1E-06f;

                DataGridView stats = grdStats;
                clsQSTTestNET.RefreshStatColumns(ref stats, ownertest.StatsToHide);
                grdStats = stats;
            }
            catch (Exception exc)
            {
                modMain.ExceptionHandler(exc, ErrModID, "RunTimeInit");
            }

        }

    }

}
