using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using Gigasoft.ProEssentials.Enums;

namespace ELVOLIN
{
    public partial class ucYHDFT
    {
        public clsYHDFT ownertest;
        private const string ErrModID = "frmYHDFT:";

        Quasi97.clsQSTTestNET.dClearResults ptrClearResults;

        public ucYHDFT()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            Disposed += frmYHDFT_Disposed;
            Load += frmYHDFT_Load;
            this.ptrClearResults = myClearResults;
        }

        private void pnlParams_DblClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            lblFirstPointDelay.Visible = true;
            txtFirstPointDelay.Visible = true;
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

        private void cmdChartControl_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Gigasoft.ProEssentials.Pesgo chart = grfdata;
            ChartOptions chartOptions = ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref chart, ref chartOptions);
            grfdata = chart;
            cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;

        }



        private void myActivate()
        {
            try
            {
                grfdata.PeString.MainTitle = ownertest.UserName + " - " + "Yoke Hysteresis-Domain Field Test";
                grfdata.Invalidate();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "form_activate");
            }
        }

        private void frmYHDFT_Disposed(object sender, System.EventArgs e)
        {
            if (ownertest != null)
            {
                ownertest.StoreParameters();
                ownertest = null;
            }
        }

        private void frmYHDFT_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (ownertest == null)
                return;
            try
            {
                ownertest.RestoreParameters();
                txtSatField.Text = Conversions.ToString(ownertest.Field);
                txtCycles.Text = Conversions.ToString(ownertest.Cycles);
                txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
                txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
                txtAverages.Text = Conversions.ToString(ownertest.Averages);
                btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();

                txtAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                lblFieldAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);


                cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
                Gigasoft.ProEssentials.Pesgo chart = grfdata;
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

        private void txtAngle_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            float fieldAngle;
            if (float.TryParse(txtAngle.Text, out fieldAngle))
                ownertest.FieldAngle = fieldAngle;
            txtAngle.Text = Conversions.ToString(ownertest.FieldAngle);
        }


        private void txtCycles_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            short cycles;
            if (short.TryParse(txtCycles.Text, out cycles))
                ownertest.Cycles = cycles;
            txtCycles.Text = Conversions.ToString(ownertest.Cycles);
        }

        private void txtAverages_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            short averages;
            if (short.TryParse(txtAverages.Text, out averages))
                ownertest.Averages = averages;
            txtAverages.Text = Conversions.ToString(ownertest.Averages);
        }

        private void txtSatField_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            float field;
            if (float.TryParse(txtSatField.Text, out field))
                ownertest.Field = field;
            txtSatField.Text = Conversions.ToString(ownertest.Field);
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
                base.OwnerTestKey = OwnerTestptr.Key;
                ownertest = (ELVOLIN.clsYHDFT)OwnerTestptr;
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

                System.Windows.Forms.DataGridView statsGrid = grdStats;
                Quasi97.clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
                grdStats = statsGrid;


            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
            }

        }

        protected override void OnResultsCleared(bool doRefreshMenu)
        {
            this.BeginInvoke(this.ptrClearResults, doRefreshMenu); //must be invoked because the references my not be valid on class init so we just redirect results clearing when needed
        }

        public void myClearResults(bool dorefreshMenu)
        {
            SubsetRsltCrossRef.Clear();

            grfdata.PeData.Subsets = 3;
            grfdata.PeData.Points = 1;
            grfdata.PeData.X[0, -1] = 0;
            grfdata.PeData.Y[0, -1] = 0;

            if (dorefreshMenu)
            {
                grfdata.PeFunction.ReinitializeResetImage();
                grfdata.Invalidate();
                grfDataRefreshed = false;
                DisplayInfo();
                DisplayResults(null);
            }
        }
    }
}
