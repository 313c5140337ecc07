using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Quasi97;
namespace ELVOLIN
{
	public class ucTMFT : Quasi97.ucGenericTestForm
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public CheckedButton cmdChartControl;
		public System.Windows.Forms.TextBox txtWriteCurrent;
		public System.Windows.Forms.TextBox txtAverages;
		public System.Windows.Forms.TextBox txtSatField;
		public System.Windows.Forms.TextBox txtAngle;
		public System.Windows.Forms.TextBox txtFreqFrom;
		public System.Windows.Forms.TextBox txtFreqTo;
		public System.Windows.Forms.Label lblWriteCurrent;
		public CheckedButton btnPreConditioning;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label lblTheshold;
		public System.Windows.Forms.Label lblFieldAngle;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Panel pnlParams;

		public ucTMFT() : base()
		{
			this.Disposed += new System.EventHandler(frmTMFT_Disposed);
			this.Load += new System.EventHandler(frmTMFT_Load);
			InitializeComponent();
		}

		public clsTMFT ownertest = null;

		const string ErrModID = "frmTMFT:";
		private bool cmbUpdate;

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTMFT));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdChartControl = new CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtSatField = new System.Windows.Forms.TextBox();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.txtFreqFrom = new System.Windows.Forms.TextBox();
			this.txtFreqTo = new System.Windows.Forms.TextBox();
			this.lblWriteCurrent = new System.Windows.Forms.Label();
			this.btnPreConditioning = new CheckedButton();
			this.Label5 = new System.Windows.Forms.Label();
			this.lblTheshold = new System.Windows.Forms.Label();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlInfoPlot)).BeginInit();
			this.pnlInfoPlot.Panel2.SuspendLayout();
			this.pnlInfoPlot.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlMain.Size = new System.Drawing.Size(679, 456);
			this.pnlMain.SplitterDistance = 352;
			// 
			// pnlParamResult
			// 
			this.pnlParamResult.Size = new System.Drawing.Size(323, 456);
			// 
			// grfdata
			// 
			((System.Windows.Forms.Control)this.grfdata).Size = new System.Drawing.Size(350, 345);
			// 
			// pnlInfoPlot
			// 
			this.pnlInfoPlot.Size = new System.Drawing.Size(352, 456);
			// 
			// cmdChartControl
			// 
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = ((System.Drawing.Image)(resources.GetObject("cmdChartControl.Image")));
			this.cmdChartControl.Location = new System.Drawing.Point(442, 553);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new System.Drawing.Size(85, 29);
			this.cmdChartControl.TabIndex = 7;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.Click += new System.EventHandler(this.cmdChartControl_Click);
			// 
			// pnlParams
			// 
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(312, 208);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtSatField);
			this.pnlParams.Controls.Add(this.txtAngle);
			this.pnlParams.Controls.Add(this.txtFreqFrom);
			this.pnlParams.Controls.Add(this.txtFreqTo);
			this.pnlParams.Controls.Add(this.lblWriteCurrent);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.Label5);
			this.pnlParams.Controls.Add(this.lblTheshold);
			this.pnlParams.Controls.Add(this.lblFieldAngle);
			this.pnlParams.Controls.Add(this.Label2);
			this.pnlParams.Controls.Add(this.Label1);
			this.pnlParams.Location = new System.Drawing.Point(562, 2);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new System.Drawing.Size(312, 208);
			this.pnlParams.TabIndex = 14;
			// 
			// txtWriteCurrent
			// 
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Location = new System.Drawing.Point(160, 39);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new System.Drawing.Size(48, 20);
			this.txtWriteCurrent.TabIndex = 20;
			this.txtWriteCurrent.Tag = "Averages";
			this.txtWriteCurrent.Leave += new System.EventHandler(this.txtWriteCurrent_Leave);
			// 
			// txtAverages
			// 
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Location = new System.Drawing.Point(160, 17);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new System.Drawing.Size(48, 20);
			this.txtAverages.TabIndex = 19;
			this.txtAverages.Tag = "Averages";
			this.txtAverages.Leave += new System.EventHandler(this.txtAverages_Leave);
			// 
			// txtSatField
			// 
			this.txtSatField.AcceptsReturn = true;
			this.txtSatField.Location = new System.Drawing.Point(160, 61);
			this.txtSatField.MaxLength = 0;
			this.txtSatField.Name = "txtSatField";
			this.txtSatField.Size = new System.Drawing.Size(48, 20);
			this.txtSatField.TabIndex = 18;
			this.txtSatField.Tag = "Averages";
			this.txtSatField.Leave += new System.EventHandler(this.txtSatField_Leave);
			// 
			// txtAngle
			// 
			this.txtAngle.AcceptsReturn = true;
			this.txtAngle.Location = new System.Drawing.Point(160, 83);
			this.txtAngle.MaxLength = 0;
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new System.Drawing.Size(48, 20);
			this.txtAngle.TabIndex = 17;
			this.txtAngle.Tag = "Averages";
			this.txtAngle.Leave += new System.EventHandler(this.txtAngle_Leave);
			// 
			// txtFreqFrom
			// 
			this.txtFreqFrom.AcceptsReturn = true;
			this.txtFreqFrom.Enabled = false;
			this.txtFreqFrom.Location = new System.Drawing.Point(160, 111);
			this.txtFreqFrom.MaxLength = 0;
			this.txtFreqFrom.Name = "txtFreqFrom";
			this.txtFreqFrom.Size = new System.Drawing.Size(49, 20);
			this.txtFreqFrom.TabIndex = 16;
			this.txtFreqFrom.Tag = "Averages";
			this.txtFreqFrom.Leave += new System.EventHandler(this.txtFreqFrom_Leave);
			// 
			// txtFreqTo
			// 
			this.txtFreqTo.AcceptsReturn = true;
			this.txtFreqTo.Enabled = false;
			this.txtFreqTo.Location = new System.Drawing.Point(236, 111);
			this.txtFreqTo.MaxLength = 0;
			this.txtFreqTo.Name = "txtFreqTo";
			this.txtFreqTo.Size = new System.Drawing.Size(49, 20);
			this.txtFreqTo.TabIndex = 15;
			this.txtFreqTo.Tag = "Averages";
			this.txtFreqTo.Leave += new System.EventHandler(this.txtFreqTo_Leave);
			// 
			// lblWriteCurrent
			// 
			this.lblWriteCurrent.AutoSize = true;
			this.lblWriteCurrent.Location = new System.Drawing.Point(68, 41);
			this.lblWriteCurrent.Name = "lblWriteCurrent";
			this.lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
			this.lblWriteCurrent.TabIndex = 27;
			this.lblWriteCurrent.Text = "Write Current (mA)";
			this.lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnPreConditioning
			// 
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = ((System.Drawing.Image)(resources.GetObject("btnPreConditioning.Image")));
			this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new System.Drawing.Point(71, 137);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new System.Drawing.Size(147, 35);
			this.btnPreConditioning.TabIndex = 26;
			this.btnPreConditioning.Text = "Preconditioning";
			this.btnPreConditioning.Click += new System.EventHandler(this.btnPreConditioning_ClickEvent);
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(109, 21);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(52, 13);
			this.Label5.TabIndex = 25;
			this.Label5.Text = "Averages";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTheshold
			// 
			this.lblTheshold.AutoSize = true;
			this.lblTheshold.Location = new System.Drawing.Point(58, 63);
			this.lblTheshold.Name = "lblTheshold";
			this.lblTheshold.Size = new System.Drawing.Size(103, 13);
			this.lblTheshold.TabIndex = 24;
			this.lblTheshold.Text = "Saturation Field (Oe)";
			this.lblTheshold.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFieldAngle
			// 
			this.lblFieldAngle.AutoSize = true;
			this.lblFieldAngle.Location = new System.Drawing.Point(75, 87);
			this.lblFieldAngle.Name = "lblFieldAngle";
			this.lblFieldAngle.Size = new System.Drawing.Size(86, 13);
			this.lblFieldAngle.TabIndex = 23;
			this.lblFieldAngle.Text = "Field Angle (deg)";
			this.lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Enabled = false;
			this.Label2.Location = new System.Drawing.Point(73, 113);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(88, 13);
			this.Label2.TabIndex = 22;
			this.Label2.Text = "Frequency (MHz)";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Enabled = false;
			this.Label1.Location = new System.Drawing.Point(214, 115);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(23, 13);
			this.Label1.TabIndex = 21;
			this.Label1.Text = "To ";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ucTMFT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Controls.Add(this.cmdChartControl);
			this.Location = new System.Drawing.Point(35, 111);
			this.Name = "ucTMFT";
			this.Size = new System.Drawing.Size(876, 663);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.pnlParams, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlParamResult)).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.ResumeLayout(false);
			this.pnlInfoPlot.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlInfoPlot)).EndInit();
			this.pnlInfoPlot.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();
			this.ResumeLayout(false);
		}

		//*******************************************************
		public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
		{
			try
			{
				base.RunTimeInit(ref OwnerTestptr);
				OwnerTestKey = OwnerTestptr.Key;
				ownertest = (clsTMFT)OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
                modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);
				grfdata.PeString.YAxisLabel = "Relative Inductance rH";
				grfdata.PeString.XAxisLabel = "Frequency Mhz";
				grfdata.PeData.AutoScaleData = false;
				grfdata.PeData.NullDataValueX = 1e-06;
				grfdata.PePlot.Method = Gigasoft.ProEssentials.Enums.SGraphPlottingMethod.Line;
				grfdata.PePlot.PointSize = Gigasoft.ProEssentials.Enums.PointSize.Large;
				Gigasoft.ProEssentials.Pesgo chart = grfdata;
				ChartOptions chartOptions = ownertest.TestChartOptions;
				UTILS.ScaleChart(ref chart, ref chartOptions);
				grfdata = chart;
				System.Windows.Forms.DataGridView stats = grdStats;
                Quasi97.clsQSTTestNET.RefreshStatColumns(ref stats, ownertest.StatsToHide);
				grdStats = stats;
			}
			catch (Exception excep)
			{
				const string strRoutine = "RunTimeInit";
				modMain.ExceptionHandler(excep, ErrModID, strRoutine);
			}
		}
		//*************************************************************

		private void frmTMFT_Disposed(object sender, System.EventArgs e)
		{
			if (ownertest != null)
			{
				ownertest.StoreParameters();
				ownertest = null;
			}
		}

		private void frmTMFT_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (ownertest == null)
				return;

			try
			{

				ownertest.RestoreParameters();
				txtAverages.Text = Convert.ToString(ownertest.Averages);
				txtWriteCurrent.Text = Convert.ToString(ownertest.WriteCurrent);
				txtSatField.Text = Convert.ToString(ownertest.Field);
				txtAngle.Text = Convert.ToString(ownertest.FieldAngle);

				txtFreqFrom.Text = Convert.ToString(ownertest.FrequencyFrom);
				txtFreqTo.Text = Convert.ToString(ownertest.FrequencyTo);

                txtAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);
                lblFieldAngle.Enabled = !(modMain.gNormalNotEditMode & !modMain.FSBPresent);

				//hide the 'angle' field if the field source beam is not present

				cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();

				Gigasoft.ProEssentials.Pesgo chart = grfdata;
				UTILS.ScaleChart(ref chart, ref ownertest.TestChartOptions);
				grfdata = chart;

				Activate = new System.Windows.Forms.MethodInvoker(ActiveToForeGround);
				ActiveToForeGround();
			}
			catch (Exception excep)
			{
				const string strRoutine = "form_load";
				modMain.ExceptionHandler(excep, ErrModID, strRoutine);
			}
		}

		private void ActiveToForeGround()
		{
			if (ownertest == null)
				return;
			try
			{
                grfdata.PeString.MainTitle = ownertest.UserName + " - Tilted Magnetic Field Test";
				grfdata.Invalidate();
			}
			catch (Exception excep)
			{
				const string strRoutine = "form_activate";
				modMain.ExceptionHandler(excep, ErrModID, strRoutine);
			}
		}


		//***************************************************************
		private void txtAngle_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float fieldAngle;
			if (float.TryParse(txtAngle.Text, out fieldAngle))
				ownertest.FieldAngle = fieldAngle;
			txtAngle.Text = Convert.ToString(ownertest.FieldAngle);
		}

		private void txtFreqFrom_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float frequencyFrom;
			if (float.TryParse(txtFreqFrom.Text, out frequencyFrom))
				ownertest.FrequencyFrom = frequencyFrom;
			txtFreqFrom.Text = Convert.ToString(ownertest.FrequencyFrom);
		}

		private void txtFreqTo_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float frequencyTo;
			if (float.TryParse(txtFreqTo.Text, out frequencyTo))
				ownertest.FrequencyTo = frequencyTo;
			txtFreqTo.Text = Convert.ToString(ownertest.FrequencyTo);
		}

		private void txtAverages_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			short averages;
			if (short.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = Convert.ToString(ownertest.Averages);
		}

		private void txtSatField_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float field;
			if (float.TryParse(txtSatField.Text, out field))
				ownertest.Field = field;
			txtSatField.Text = Convert.ToString(ownertest.Field);
		}

		private void txtWriteCurrent_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			float writeCurrent;
			if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Convert.ToString(ownertest.WriteCurrent);
		}
		private void btnPreConditioning_ClickEvent(object eventSender, EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}
		private void cmdChartControl_Click(object eventSender, EventArgs eventArgs)
		{
			Gigasoft.ProEssentials.Pesgo chart = grfdata;
			ChartOptions TestChartOptions = ownertest.TestChartOptions;

			UTILS.ShowChartScaleMenu(ref chart, ref TestChartOptions);
			grfdata = chart;

			cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
		}
	}
}
