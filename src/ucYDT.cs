using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
	[DesignerGenerated()]
	public class ucYDT : Quasi97.ucGenericTestForm
	{
		#region ucYDT
		[DebuggerNonUserCode()]
		public ucYDT() : base()
		{
			this.Load += new EventHandler(frmYDT_Load);
			this.Disposed += new EventHandler(frmYDT_Disposed);
			ptrClearResults = new Quasi97.clsQSTTestNET.dClearResults(myClearResults);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (components != null) {
					components.Dispose();
				}

			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private CheckedButton _cmdChartControl;

		public virtual CheckedButton cmdChartControl {
			get { return _cmdChartControl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Click_EventHandler = new EventHandler(cmdChartControl_Click);
				if (_cmdChartControl != null) {
					_cmdChartControl.Click -= Click_EventHandler;
				}

				_cmdChartControl = value;
				if (_cmdChartControl != null) {
					_cmdChartControl.Click += Click_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtAverages;

		public virtual System.Windows.Forms.TextBox txtAverages {
			get { return _txtAverages; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtAverages_Leave);
				if (_txtAverages != null) {
					_txtAverages.Leave -= Leave_EventHandler;
				}

				_txtAverages = value;
				if (_txtAverages != null) {
					_txtAverages.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtFieldDiscrete;

		public virtual System.Windows.Forms.TextBox txtFieldDiscrete {
			get { return _txtFieldDiscrete; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtFieldDiscrete_Leave);
				if (_txtFieldDiscrete != null) {
					_txtFieldDiscrete.Leave -= Leave_EventHandler;
				}

				_txtFieldDiscrete = value;
				if (_txtFieldDiscrete != null) {
					_txtFieldDiscrete.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtFieldTo;

		public virtual System.Windows.Forms.TextBox txtFieldTo {
			get { return _txtFieldTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtFieldTo_Leave);
				if (_txtFieldTo != null) {
					_txtFieldTo.Leave -= Leave_EventHandler;
				}

				_txtFieldTo = value;
				if (_txtFieldTo != null) {
					_txtFieldTo.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtFieldFrom;

		public virtual System.Windows.Forms.TextBox txtFieldFrom {
			get { return _txtFieldFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtFieldFrom_Leave);
				if (_txtFieldFrom != null) {
					_txtFieldFrom.Leave -= Leave_EventHandler;
				}

				_txtFieldFrom = value;
				if (_txtFieldFrom != null) {
					_txtFieldFrom.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.CheckBox _chkDiscrete;

		public virtual System.Windows.Forms.CheckBox chkDiscrete {
			get { return _chkDiscrete; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler CheckedChanged_EventHandler = new EventHandler(chkDiscrete_checkedchanged);
				if (_chkDiscrete != null) {
					_chkDiscrete.CheckedChanged -= CheckedChanged_EventHandler;
				}

				_chkDiscrete = value;
				if (_chkDiscrete != null) {
					_chkDiscrete.CheckedChanged += CheckedChanged_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtInc;

		public virtual System.Windows.Forms.TextBox txtInc {
			get { return _txtInc; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtInc_Leave);
				if (_txtInc != null) {
					_txtInc.Leave -= Leave_EventHandler;
				}

				_txtInc = value;
				if (_txtInc != null) {
					_txtInc.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.Label _lblWriteTo;

		public virtual System.Windows.Forms.Label lblWriteTo {
			get { return _lblWriteTo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWriteTo = value; }
		}

		private System.Windows.Forms.Label _lblWriteFrom;

		public virtual System.Windows.Forms.Label lblWriteFrom {
			get { return _lblWriteFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWriteFrom = value; }
		}

		private System.Windows.Forms.Label _lblWriteInc;

		public virtual System.Windows.Forms.Label lblWriteInc {
			get { return _lblWriteInc; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWriteInc = value; }
		}

		private System.Windows.Forms.GroupBox _fmeWrCur;

		public virtual System.Windows.Forms.GroupBox fmeWrCur {
			get { return _fmeWrCur; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _fmeWrCur = value; }
		}

		private System.Windows.Forms.TextBox _txtWriteCurrent;

		public virtual System.Windows.Forms.TextBox txtWriteCurrent {
			get { return _txtWriteCurrent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtWriteCurrent_Leave);
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave -= Leave_EventHandler;
				}

				_txtWriteCurrent = value;
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.TextBox _txtFirstPointDelay;

		public virtual System.Windows.Forms.TextBox txtFirstPointDelay {
			get { return _txtFirstPointDelay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Leave_EventHandler = new EventHandler(txtFirstPointDelay_Leave);
				if (_txtFirstPointDelay != null) {
					_txtFirstPointDelay.Leave -= Leave_EventHandler;
				}

				_txtFirstPointDelay = value;
				if (_txtFirstPointDelay != null) {
					_txtFirstPointDelay.Leave += Leave_EventHandler;
				}

			}
		}

		private System.Windows.Forms.Label _Label5;

		public virtual System.Windows.Forms.Label Label5 {
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		private CheckedButton _btnPreConditioning;

		public virtual CheckedButton btnPreConditioning {
			get { return _btnPreConditioning; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler Click_EventHandler = new EventHandler(btnPreConditioning_ClickEvent);
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click -= Click_EventHandler;
				}

				_btnPreConditioning = value;
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click += Click_EventHandler;
				}

			}
		}

		private System.Windows.Forms.Label _lblWriteCurrent;

		public virtual System.Windows.Forms.Label lblWriteCurrent {
			get { return _lblWriteCurrent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWriteCurrent = value; }
		}

		private System.Windows.Forms.Label _lblFirstPointDelay;

		public virtual System.Windows.Forms.Label lblFirstPointDelay {
			get { return _lblFirstPointDelay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblFirstPointDelay = value; }
		}

		private System.Windows.Forms.Panel _pnlParams;

		public virtual System.Windows.Forms.Panel pnlParams {
			get { return _pnlParams; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler DoubleClick_EventHandler = new EventHandler(pnlParams_DoubleClick);
				if (_pnlParams != null) {
					_pnlParams.DoubleClick -= DoubleClick_EventHandler;
				}

				_pnlParams = value;
				if (_pnlParams != null) {
					_pnlParams.DoubleClick += DoubleClick_EventHandler;
				}

			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucYDT));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdChartControl = new Quasi97.ucGenericTestForm.CheckedButton();
            this.pnlParams = new System.Windows.Forms.Panel();
            this.txtAverages = new System.Windows.Forms.TextBox();
            this.fmeWrCur = new System.Windows.Forms.GroupBox();
            this.txtFieldDiscrete = new System.Windows.Forms.TextBox();
            this.txtFieldTo = new System.Windows.Forms.TextBox();
            this.txtFieldFrom = new System.Windows.Forms.TextBox();
            this.chkDiscrete = new System.Windows.Forms.CheckBox();
            this.txtInc = new System.Windows.Forms.TextBox();
            this.lblWriteTo = new System.Windows.Forms.Label();
            this.lblWriteFrom = new System.Windows.Forms.Label();
            this.lblWriteInc = new System.Windows.Forms.Label();
            this.txtWriteCurrent = new System.Windows.Forms.TextBox();
            this.txtFirstPointDelay = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnPreConditioning = new Quasi97.ucGenericTestForm.CheckedButton();
            this.lblWriteCurrent = new System.Windows.Forms.Label();
            this.lblFirstPointDelay = new System.Windows.Forms.Label();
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
            this.fmeWrCur.SuspendLayout();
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
            this.grfdata.Size = new System.Drawing.Size(350, 345);
            // 
            // pnlInfoPlot
            // 
            this.pnlInfoPlot.Size = new System.Drawing.Size(352, 456);
            // 
            // cmdChartControl
            // 
            this.cmdChartControl.Checked = false;
            this.cmdChartControl.Image = ((System.Drawing.Image)(resources.GetObject("cmdChartControl.Image")));
            this.cmdChartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChartControl.Location = new System.Drawing.Point(202, 29);
            this.cmdChartControl.Name = "cmdChartControl";
            this.cmdChartControl.Size = new System.Drawing.Size(90, 29);
            this.cmdChartControl.TabIndex = 7;
            this.cmdChartControl.Text = "Chart Scale";
            this.cmdChartControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlParams
            // 
            this.pnlParams.AutoScroll = true;
            this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(335, 245);
            this.pnlParams.Controls.Add(this.cmdChartControl);
            this.pnlParams.Controls.Add(this.txtAverages);
            this.pnlParams.Controls.Add(this.fmeWrCur);
            this.pnlParams.Controls.Add(this.txtWriteCurrent);
            this.pnlParams.Controls.Add(this.txtFirstPointDelay);
            this.pnlParams.Controls.Add(this.Label5);
            this.pnlParams.Controls.Add(this.btnPreConditioning);
            this.pnlParams.Controls.Add(this.lblWriteCurrent);
            this.pnlParams.Controls.Add(this.lblFirstPointDelay);
            this.pnlParams.Location = new System.Drawing.Point(539, 2);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Size = new System.Drawing.Size(335, 245);
            this.pnlParams.TabIndex = 14;
            // 
            // txtAverages
            // 
            this.txtAverages.AcceptsReturn = true;
            this.txtAverages.Location = new System.Drawing.Point(131, 19);
            this.txtAverages.MaxLength = 0;
            this.txtAverages.Name = "txtAverages";
            this.txtAverages.Size = new System.Drawing.Size(48, 20);
            this.txtAverages.TabIndex = 26;
            this.txtAverages.Tag = "Averages";
            // 
            // fmeWrCur
            // 
            this.fmeWrCur.Controls.Add(this.txtFieldDiscrete);
            this.fmeWrCur.Controls.Add(this.txtFieldTo);
            this.fmeWrCur.Controls.Add(this.txtFieldFrom);
            this.fmeWrCur.Controls.Add(this.chkDiscrete);
            this.fmeWrCur.Controls.Add(this.txtInc);
            this.fmeWrCur.Controls.Add(this.lblWriteTo);
            this.fmeWrCur.Controls.Add(this.lblWriteFrom);
            this.fmeWrCur.Controls.Add(this.lblWriteInc);
            this.fmeWrCur.Location = new System.Drawing.Point(17, 70);
            this.fmeWrCur.Name = "fmeWrCur";
            this.fmeWrCur.Padding = new System.Windows.Forms.Padding(0);
            this.fmeWrCur.Size = new System.Drawing.Size(305, 67);
            this.fmeWrCur.TabIndex = 17;
            this.fmeWrCur.TabStop = false;
            this.fmeWrCur.Text = "Field Sweep";
            // 
            // txtFieldDiscrete
            // 
            this.txtFieldDiscrete.AcceptsReturn = true;
            this.txtFieldDiscrete.Location = new System.Drawing.Point(82, 36);
            this.txtFieldDiscrete.MaxLength = 0;
            this.txtFieldDiscrete.Name = "txtFieldDiscrete";
            this.txtFieldDiscrete.Size = new System.Drawing.Size(193, 22);
            this.txtFieldDiscrete.TabIndex = 22;
            this.txtFieldDiscrete.Tag = "Averages";
            // 
            // txtFieldTo
            // 
            this.txtFieldTo.AcceptsReturn = true;
            this.txtFieldTo.Location = new System.Drawing.Point(133, 14);
            this.txtFieldTo.MaxLength = 0;
            this.txtFieldTo.Name = "txtFieldTo";
            this.txtFieldTo.Size = new System.Drawing.Size(49, 20);
            this.txtFieldTo.TabIndex = 21;
            this.txtFieldTo.Tag = "Averages";
            // 
            // txtFieldFrom
            // 
            this.txtFieldFrom.AcceptsReturn = true;
            this.txtFieldFrom.Location = new System.Drawing.Point(46, 14);
            this.txtFieldFrom.MaxLength = 0;
            this.txtFieldFrom.Name = "txtFieldFrom";
            this.txtFieldFrom.Size = new System.Drawing.Size(49, 20);
            this.txtFieldFrom.TabIndex = 20;
            this.txtFieldFrom.Tag = "Averages";
            // 
            // chkDiscrete
            // 
            this.chkDiscrete.AutoSize = true;
            this.chkDiscrete.Location = new System.Drawing.Point(10, 38);
            this.chkDiscrete.Name = "chkDiscrete";
            this.chkDiscrete.Size = new System.Drawing.Size(65, 17);
            this.chkDiscrete.TabIndex = 19;
            this.chkDiscrete.Text = "Discrete";
            // 
            // txtInc
            // 
            this.txtInc.AcceptsReturn = true;
            this.txtInc.Location = new System.Drawing.Point(226, 14);
            this.txtInc.MaxLength = 0;
            this.txtInc.Name = "txtInc";
            this.txtInc.Size = new System.Drawing.Size(49, 20);
            this.txtInc.TabIndex = 18;
            this.txtInc.Tag = "Averages";
            // 
            // lblWriteTo
            // 
            this.lblWriteTo.AutoSize = true;
            this.lblWriteTo.Location = new System.Drawing.Point(111, 18);
            this.lblWriteTo.Name = "lblWriteTo";
            this.lblWriteTo.Size = new System.Drawing.Size(23, 13);
            this.lblWriteTo.TabIndex = 25;
            this.lblWriteTo.Text = "To ";
            this.lblWriteTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWriteFrom
            // 
            this.lblWriteFrom.AutoSize = true;
            this.lblWriteFrom.Location = new System.Drawing.Point(12, 18);
            this.lblWriteFrom.Name = "lblWriteFrom";
            this.lblWriteFrom.Size = new System.Drawing.Size(33, 13);
            this.lblWriteFrom.TabIndex = 24;
            this.lblWriteFrom.Text = "From ";
            this.lblWriteFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWriteInc
            // 
            this.lblWriteInc.AutoSize = true;
            this.lblWriteInc.Location = new System.Drawing.Point(200, 18);
            this.lblWriteInc.Name = "lblWriteInc";
            this.lblWriteInc.Size = new System.Drawing.Size(22, 13);
            this.lblWriteInc.TabIndex = 23;
            this.lblWriteInc.Text = "Inc";
            this.lblWriteInc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWriteCurrent
            // 
            this.txtWriteCurrent.AcceptsReturn = true;
            this.txtWriteCurrent.Location = new System.Drawing.Point(131, 41);
            this.txtWriteCurrent.MaxLength = 0;
            this.txtWriteCurrent.Name = "txtWriteCurrent";
            this.txtWriteCurrent.Size = new System.Drawing.Size(49, 20);
            this.txtWriteCurrent.TabIndex = 16;
            this.txtWriteCurrent.Tag = "Averages";
            // 
            // txtFirstPointDelay
            // 
            this.txtFirstPointDelay.AcceptsReturn = true;
            this.txtFirstPointDelay.Location = new System.Drawing.Point(150, 190);
            this.txtFirstPointDelay.MaxLength = 0;
            this.txtFirstPointDelay.Name = "txtFirstPointDelay";
            this.txtFirstPointDelay.Size = new System.Drawing.Size(49, 20);
            this.txtFirstPointDelay.TabIndex = 15;
            this.txtFirstPointDelay.Tag = "Averages";
            this.txtFirstPointDelay.Visible = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(37, 23);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(52, 13);
            this.Label5.TabIndex = 30;
            this.Label5.Text = "Averages";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPreConditioning
            // 
            this.btnPreConditioning.Checked = false;
            this.btnPreConditioning.Image = ((System.Drawing.Image)(resources.GetObject("btnPreConditioning.Image")));
            this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreConditioning.Location = new System.Drawing.Point(99, 149);
            this.btnPreConditioning.Name = "btnPreConditioning";
            this.btnPreConditioning.Size = new System.Drawing.Size(147, 35);
            this.btnPreConditioning.TabIndex = 29;
            this.btnPreConditioning.Text = "Preconditioning";
            // 
            // lblWriteCurrent
            // 
            this.lblWriteCurrent.AutoSize = true;
            this.lblWriteCurrent.Location = new System.Drawing.Point(37, 45);
            this.lblWriteCurrent.Name = "lblWriteCurrent";
            this.lblWriteCurrent.Size = new System.Drawing.Size(93, 13);
            this.lblWriteCurrent.TabIndex = 28;
            this.lblWriteCurrent.Text = "Write Current (mA)";
            this.lblWriteCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFirstPointDelay
            // 
            this.lblFirstPointDelay.AutoSize = true;
            this.lblFirstPointDelay.Location = new System.Drawing.Point(50, 194);
            this.lblFirstPointDelay.Name = "lblFirstPointDelay";
            this.lblFirstPointDelay.Size = new System.Drawing.Size(100, 13);
            this.lblFirstPointDelay.TabIndex = 27;
            this.lblFirstPointDelay.Text = "1st Point Delay (ms)";
            this.lblFirstPointDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFirstPointDelay.Visible = false;
            // 
            // ucYDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlParams);
            this.Location = new System.Drawing.Point(35, 111);
            this.Name = "ucYDT";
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
            this.fmeWrCur.ResumeLayout(false);
            this.fmeWrCur.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region ucYDT
		public clsYDT ownertest = null;

		const string ErrModID = "ucYDT:";
		private bool cmbUpdate = false;
		private Quasi97.clsQSTTestNET.dClearResults ptrClearResults;
		private void pnlParams_DblClick()
		{
			lblFirstPointDelay.Visible = true;
			txtFirstPointDelay.Visible = true;
		}

		private void pnlParams_DoubleClick(System.Object sender, System.EventArgs e)
		{
			pnlParams_DblClick();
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

            Gigasoft.ProEssentials.Pesgo gd = this.grfdata;
            ChartOptions co = this.ownertest.TestChartOptions;
            UTILS.ShowChartScaleMenu(ref gd, ref co);
            this.grfdata = gd;
			cmdChartControl.Checked = (ownertest.TestChartOptions.xon || ownertest.TestChartOptions.yon);
		}

		private void myActivate()
		{
			try            {
				grfdata.PeString.MainTitle = ownertest.TestIDandSetup + " - Yoke Defect Test";
				grfdata.Invalidate();
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_activate");
			}
		}

		private void frmYDT_Disposed(System.Object sender, System.EventArgs e)
		{
			if ((ownertest != null)) {
				ownertest.StoreParameters();
				ownertest = null;
			}
		}

		private void frmYDT_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (ownertest == null)
				return;
			try {
				ownertest.RestoreParameters();
				txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
				txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
				txtFieldFrom.Text = Conversions.ToString(ownertest.FieldFrom);
				txtFieldTo.Text = Conversions.ToString(ownertest.FieldTo);
				txtInc.Text = Conversions.ToString(ownertest.FieldInc);
				txtFieldDiscrete.Text = ownertest.FieldDiscreteString;
				chkDiscrete.Checked = ownertest.FieldDiscrete;
				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
                cmdChartControl.Checked = (ownertest.TestChartOptions.xon || ownertest.TestChartOptions.yon);

				this.Activate = myActivate;
                Gigasoft.ProEssentials.Pesgo gd = this.grfdata;
				UTILS.ScaleChart(ref gd, ref ownertest.TestChartOptions);
				this.grfdata = gd;
				myActivate();
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_load");
			}
		}

		private void txtAverages_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			short averages;
			if (short.TryParse(txtAverages.Text, out averages))
				ownertest.Averages = averages;
			txtAverages.Text = Conversions.ToString((int)ownertest.Averages);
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
			try            {
				//Adding inits into the base class allows the derived class grid to serve as an extension to the base class grid
				base.RunTimeInit(ref OwnerTestptr);

				//Note that the owner will be assigned in the 'run time init' step,
				//at which point the owner (via base) will be in scope...
				OwnerTestKey = OwnerTestptr.Key;
				ownertest = (clsYDT)OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();

				modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);

                Gigasoft.ProEssentials.Pesgo gd = this.grfdata;
                gd.PeGrid.Configure.AutoMinMaxPadding = 5;  //Insert 5% empty space when auto-scales
				gd.PeString.XAxisLabel = "Field Angle";
				gd.PeString.YAxisLabel = "Relative Inductance rH";
				gd.PeData.Subsets = 3;
				gd.PeGrid.Option.MultiAxesSeparators = Gigasoft.ProEssentials.Enums.MultiAxesSeparators.ThinPlusTick;
				gd.PePlot.RYAxisComparisonSubsets = 1;
				gd.PeString.RYAxisLabel = "Delta rH";
				gd.PeLegend.AnnotationText[0] = "Transv";
                gd.PeLegend.AnnotationColor[0] = Color.Blue;
				gd.PeLegend.AnnotationType[0] = 38;
				gd.PeLegend.AnnotationText[1] = "Long";
				gd.PeLegend.AnnotationColor[1] = Color.Red;
				gd.PeLegend.AnnotationType[1] = 38;
				gd.PeLegend.AnnotationText[2] = "Delta";
				gd.PeLegend.AnnotationColor[2] = Color.Magenta;
				gd.PeLegend.AnnotationType[2] = 40;
				gd.PeLegend.Location = Gigasoft.ProEssentials.Enums.LegendLocation.Top;
				gd.PeAnnotation.Show = true;
				gd.PeLegend.SubsetsToLegend[0] = -1;
				System.Windows.Forms.DataGridView stats = grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref stats, ownertest.StatsToHide);
				grdStats = stats;
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
			}
		}

		protected override void OnResultsCleared(bool doRefreshMenu)
		{
			this.BeginInvoke(ptrClearResults, new object[] { doRefreshMenu });
		}

		public void myClearResults(bool dorefreshMenu)
		{
			SubsetRsltCrossRef.Clear();
			grfdata.PeData.Subsets = 3;
			grfdata.PeData.Points = 1;
			grfdata.PeData.X[0, -1] = 0.0f;
			grfdata.PeData.Y[0, -1] = 0.0f;
			if (dorefreshMenu) {
				grfdata.PeFunction.ReinitializeResetImage();
				grfdata.Invalidate();
				grfDataRefreshed = false;
				DisplayInfo();
				DisplayResults();
			}
		}
		#endregion
	}
}
