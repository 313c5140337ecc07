using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ucLFRT : Quasi97.ucGenericTestForm
	{
		public ToolTip ToolTip1;
		
		private CheckedButton _cmdChartControl;
		
		public virtual CheckedButton cmdChartControl
		{
			get {
				return _cmdChartControl;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(cmdChartControl_Click);
				if (_cmdChartControl != null) {
					_cmdChartControl.Click -= eventHandler;
				}
				_cmdChartControl = value;
				if (_cmdChartControl != null) {
					_cmdChartControl.Click += eventHandler;
				}
			}
		}
		
		private TextBox _txtFreqTo;
		
		public virtual TextBox txtFreqTo
		{
			get {
				return _txtFreqTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtFreqTo_Leave);
				if (_txtFreqTo != null) {
					_txtFreqTo.Leave -= eventHandler;
				}
				_txtFreqTo = value;
				if (_txtFreqTo != null) {
					_txtFreqTo.Leave += eventHandler;
				}
			}
		}
		
		private TextBox _txtFreqFrom;
		
		public virtual TextBox txtFreqFrom
		{
			get {
				return _txtFreqFrom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtFreqFrom_Leave);
				if (_txtFreqFrom != null) {
					_txtFreqFrom.Leave -= eventHandler;
				}
				_txtFreqFrom = value;
				if (_txtFreqFrom != null) {
					_txtFreqFrom.Leave += eventHandler;
				}
			}
		}
		
		private TextBox _txtAngle;
		
		public virtual TextBox txtAngle
		{
			get {
				return _txtAngle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtAngle_Leave);
				if (_txtAngle != null) {
					_txtAngle.Leave -= eventHandler;
				}
				_txtAngle = value;
				if (_txtAngle != null) {
					_txtAngle.Leave += eventHandler;
				}
			}
		}
		
		private TextBox _txtSatField;
		
		public virtual TextBox txtSatField
		{
			get {
				return _txtSatField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtSatField_Leave);
				if (_txtSatField != null) {
					_txtSatField.Leave -= eventHandler;
				}
				_txtSatField = value;
				if (_txtSatField != null) {
					_txtSatField.Leave += eventHandler;
				}
			}
		}
		
		private TextBox _txtAverages;
		
		public virtual TextBox txtAverages
		{
			get {
				return _txtAverages;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtAverages_Leave);
				if (_txtAverages != null) {
					_txtAverages.Leave -= eventHandler;
				}
				_txtAverages = value;
				if (_txtAverages != null) {
					_txtAverages.Leave += eventHandler;
				}
			}
		}
		
		private TextBox _txtWriteCurrent;
		
		public virtual TextBox txtWriteCurrent
		{
			get {
				return _txtWriteCurrent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(txtWriteCurrent_Leave);
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave -= eventHandler;
				}
				_txtWriteCurrent = value;
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave += eventHandler;
				}
			}
		}
		
		private Label _Label1;
		
		public virtual Label Label1
		{
			get {
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		
		private Label _Label2;
		
		public virtual Label Label2
		{
			get {
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}
		
		private Label _lblFieldAngle;
		
		public virtual Label lblFieldAngle
		{
			get {
				return _lblFieldAngle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblFieldAngle = value;
			}
		}
		
		private Label _lblTheshold;
		
		public virtual Label lblTheshold
		{
			get {
				return _lblTheshold;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblTheshold = value;
			}
		}
		
		private CheckedButton _btnPreConditioning;
		
		public virtual CheckedButton btnPreConditioning
		{
			get {
				return _btnPreConditioning;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var eventHandler = new EventHandler(btnPreConditioning_ClickEvent);
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click -= eventHandler;
				}
				_btnPreConditioning = value;
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click += eventHandler;
				}
			}
		}
		
		private Label _lblWriteCurrent;
		
		public virtual Label lblWriteCurrent
		{
			get {
				return _lblWriteCurrent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblWriteCurrent = value;
			}
		}
		
		private Label _Label5;
		
		public virtual Label Label5
		{
			get {
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label5 = value;
			}
		}
		
		private Panel _pnlParams;
		
		public virtual Panel pnlParams
		{
			get {
				return _pnlParams;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_pnlParams = value;
			}
		}
		[DebuggerNonUserCode()]
		public ucLFRT() : base()
		{
			this.Disposed += frmLFRT_Disposed;
			this.Load += frmLFRT_Load;
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLFRT));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdChartControl = new CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtFreqTo = new System.Windows.Forms.TextBox();
			this.txtFreqFrom = new System.Windows.Forms.TextBox();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.txtSatField = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.lblFieldAngle = new System.Windows.Forms.Label();
			this.lblTheshold = new System.Windows.Forms.Label();
			this.btnPreConditioning = new CheckedButton();
			this.lblWriteCurrent = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlMain
			//
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlMain.Size = new System.Drawing.Size(679, 456);
			this.pnlMain.SplitterDistance = 352;
			//
			//pnlParamResult
			//
			this.pnlParamResult.Size = new System.Drawing.Size(323, 456);
			//
			//cmdChartControl
			//
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = (System.Drawing.Image)resources.GetObject("cmdChartControl.Image");
			this.cmdChartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cmdChartControl.Location = new System.Drawing.Point(215, 16);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new System.Drawing.Size(85, 27);
			this.cmdChartControl.TabIndex = 4;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//pnlParams
			//
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(320, 200);
			this.pnlParams.Controls.Add(this.cmdChartControl);
			this.pnlParams.Controls.Add(this.txtFreqTo);
			this.pnlParams.Controls.Add(this.txtFreqFrom);
			this.pnlParams.Controls.Add(this.txtAngle);
			this.pnlParams.Controls.Add(this.txtSatField);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.Label1);
			this.pnlParams.Controls.Add(this.Label2);
			this.pnlParams.Controls.Add(this.lblFieldAngle);
			this.pnlParams.Controls.Add(this.lblTheshold);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.lblWriteCurrent);
			this.pnlParams.Controls.Add(this.Label5);
			this.pnlParams.Location = new System.Drawing.Point(554, 2);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new System.Drawing.Size(320, 200);
			this.pnlParams.TabIndex = 14;
			//
			//txtFreqTo
			//
			this.txtFreqTo.AcceptsReturn = true;
			this.txtFreqTo.Location = new System.Drawing.Point(238, 100);
			this.txtFreqTo.MaxLength = 0;
			this.txtFreqTo.Name = "txtFreqTo";
			this.txtFreqTo.Size = new System.Drawing.Size(49, 20);
			this.txtFreqTo.TabIndex = 20;
			this.txtFreqTo.Tag = "Averages";
			//
			//txtFreqFrom
			//
			this.txtFreqFrom.AcceptsReturn = true;
			this.txtFreqFrom.Location = new System.Drawing.Point(161, 100);
			this.txtFreqFrom.MaxLength = 0;
			this.txtFreqFrom.Name = "txtFreqFrom";
			this.txtFreqFrom.Size = new System.Drawing.Size(49, 20);
			this.txtFreqFrom.TabIndex = 19;
			this.txtFreqFrom.Tag = "Averages";
			//
			//txtAngle
			//
			this.txtAngle.AcceptsReturn = true;
			this.txtAngle.Location = new System.Drawing.Point(161, 80);
			this.txtAngle.MaxLength = 0;
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new System.Drawing.Size(49, 20);
			this.txtAngle.TabIndex = 18;
			this.txtAngle.Tag = "Averages";
			//
			//txtSatField
			//
			this.txtSatField.AcceptsReturn = true;
			this.txtSatField.Location = new System.Drawing.Point(161, 60);
			this.txtSatField.MaxLength = 0;
			this.txtSatField.Name = "txtSatField";
			this.txtSatField.Size = new System.Drawing.Size(49, 20);
			this.txtSatField.TabIndex = 17;
			this.txtSatField.Tag = "Averages";
			//
			//txtAverages
			//
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Location = new System.Drawing.Point(161, 20);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new System.Drawing.Size(49, 20);
			this.txtAverages.TabIndex = 16;
			this.txtAverages.Tag = "Averages";
			//
			//txtWriteCurrent
			//
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Location = new System.Drawing.Point(161, 40);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new System.Drawing.Size(49, 20);
			this.txtWriteCurrent.TabIndex = 15;
			this.txtWriteCurrent.Tag = "Averages";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(216, 104);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(23, 13);
			this.Label1.TabIndex = 27;
			this.Label1.Text = "To ";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(69, 103);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(88, 13);
			this.Label2.TabIndex = 26;
			this.Label2.Text = "Frequency (MHz)";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblFieldAngle
			//
			this.lblFieldAngle.AutoSize = true;
			this.lblFieldAngle.Location = new System.Drawing.Point(69, 83);
			this.lblFieldAngle.Name = "lblFieldAngle";
			this.lblFieldAngle.Size = new System.Drawing.Size(86, 13);
			this.lblFieldAngle.TabIndex = 25;
			this.lblFieldAngle.Text = "Field Angle (deg)";
			this.lblFieldAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblTheshold
			//
			this.lblTheshold.AutoSize = true;
			this.lblTheshold.Location = new System.Drawing.Point(50, 63);
			this.lblTheshold.Name = "lblTheshold";
			this.lblTheshold.Size = new System.Drawing.Size(105, 13);
			this.lblTheshold.TabIndex = 24;
			this.lblTheshold.Text = "Field Magnitude (Oe)";
			this.lblTheshold.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//btnPreConditioning
			//
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = (System.Drawing.Image)resources.GetObject("btnPreConditioning.Image");
			this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new System.Drawing.Point(72, 126);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new System.Drawing.Size(147, 35);
			this.btnPreConditioning.TabIndex = 23;
			this.btnPreConditioning.Text = "Preconditioning";
			this.btnPreConditioning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblWriteCurrent
			//
			this.lblWriteCurrent.AutoSize = true;
			this.lblWriteCurrent.Location = new System.Drawing.Point(62, 43);
			this.lblWriteCurrent.Name = "lblWriteCurrent";
			this.lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
			this.lblWriteCurrent.TabIndex = 22;
			this.lblWriteCurrent.Text = "Write Current (mA)";
			this.lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(103, 21);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(52, 13);
			this.Label5.TabIndex = 21;
			this.Label5.Text = "Averages";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//ucLFRT
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Location = new System.Drawing.Point(35, 111);
			this.Name = "ucLFRT";
			this.Size = new System.Drawing.Size(876, 663);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.Controls.SetChildIndex(this.pnlParams, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();
			this.ResumeLayout(false);
		}
		private void btnPreConditioning_ClickEvent(System.Object eventSender, System.EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}
		private void cmdChartControl_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			var pgObject = grfdata;
			var ChartOpt = ownertest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref pgObject, ref ChartOpt);
			grfdata = pgObject;
			cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
		}
		
		
		private void myActivate()
		{
			if (ownertest == null) {
				return;
			}
			try {
				grfdata.PeString.MainTitle = ownertest.UserName + " - Inductance Frequency Rolloff Test";
				grfdata.Invalidate();
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_activate");
			}
		}
		
		private void frmLFRT_Load(object eventSender, System.EventArgs eventArgs)
		{
			if (ownertest == null) {
				return;
			}
			
			try {
				ownertest.RestoreParameters();
				txtAverages.Text = ((int)ownertest.Averages).ToString();
				txtWriteCurrent.Text = ownertest.WriteCurrent.ToString();
				txtSatField.Text = ownertest.Field.ToString();
				txtAngle.Text = ownertest.FieldAngle.ToString();
				txtFreqFrom.Text = ownertest.FrequencyFrom.ToString();
				txtFreqTo.Text = ownertest.FrequencyTo.ToString();
				
				cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
				var pgObject = grfdata;
				var ChartOpt = ownertest.TestChartOptions;
				UTILS.ScaleChart(ref pgObject, ref ChartOpt);
				grfdata = pgObject;
				
				myActivate();
				this.Activate = myActivate;
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_load");
			}
		}
		
		private void frmLFRT_Disposed(object sender, System.EventArgs e)
		{
			if (ownertest != null) {
				ownertest.StoreParameters();
				ownertest = null;
			}
		}
		

		public clsLFRT ownertest;
		private const string ErrModID = "ucLFRT:";
		private void txtAngle_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Single fieldAngle;
			if (Single.TryParse(txtAngle.Text, out fieldAngle))
				ownertest.FieldAngle = fieldAngle;
			txtAngle.Text = ownertest.FieldAngle.ToString();
		}

		private void txtAverages_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Int16 averages;
			if (Int16.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = ((int)ownertest.Averages).ToString();
		}
		
		private void txtSatField_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Single field;
			if (Single.TryParse(txtSatField.Text, out field))
				ownertest.Field = field;
			txtSatField.Text = ownertest.Field.ToString();
		}
		
		private void txtWriteCurrent_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Single writeCurrent;
			if (Single.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = ownertest.WriteCurrent.ToString();
		}

		private void txtFreqFrom_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Single frequencyFrom;
			if (Single.TryParse(txtFreqFrom.Text, out frequencyFrom))
				ownertest.FrequencyFrom = frequencyFrom;
			txtFreqFrom.Text = ownertest.FrequencyFrom.ToString();
		}
		
		private void txtFreqTo_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			Single frequencyTo;
			if (Single.TryParse(txtFreqTo.Text, out frequencyTo))
				ownertest.FrequencyTo = frequencyTo;
			txtFreqTo.Text = ownertest.FrequencyTo.ToString();
		}
		
		public override void RunTimeInit(ref Quasi97.clsQSTTestNET OwnerTestptr)
		{
			try {
				base.RunTimeInit(ref OwnerTestptr);
				base.OwnerTestKey = OwnerTestptr.Key;
				ownertest = (clsLFRT)OwnerTestptr;

				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				modMain.InitDefaultTestForm(this, this.pnlMain, this.pnlParamResult, this.pnlParams);
				modMain.ApplytypicalGraphSettings(this.grfdata);

				var _with6 = grfdata;
				_with6.PeGrid.Configure.AutoMinMaxPadding = 5;
				_with6.PeString.YAxisLabel = "Relative Inductance rH";
				_with6.PeString.XAxisLabel = "Frequency MHz";
				
				//refresh the selected stats
				var statsGrid = this.grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref statsGrid, ownertest.StatsToHide);
				this.grdStats = statsGrid;
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
			}
		}
	}
}
