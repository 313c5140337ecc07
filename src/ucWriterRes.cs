using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELVOLIN
{
	[DesignerGenerated()]
	public class ucWriterRes : Quasi97.ucGenericTestForm
	{

		[System.Diagnostics.DebuggerNonUserCode]
		public ucWriterRes()
		{
			Disposed += ucWriterRes_Disposed;
			Load += frmWriterResistance_Load;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		[AccessedThroughProperty("cmdChartControl")]
		private CheckedButton _cmdChartControl;

		public virtual CheckedButton cmdChartControl {
			get { return _cmdChartControl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler cmdChartControl_ClickEventHandler = cmdChartControl_Click;
				if (_cmdChartControl != null) {
					_cmdChartControl.Click -= cmdChartControl_ClickEventHandler;
				}

				_cmdChartControl = value;
				if (_cmdChartControl != null) {
					_cmdChartControl.Click += cmdChartControl_ClickEventHandler;
				}
			}
		}

		[AccessedThroughProperty("txtWriteCurrent")]
		private System.Windows.Forms.TextBox _txtWriteCurrent;

		public virtual System.Windows.Forms.TextBox txtWriteCurrent {
			get { return _txtWriteCurrent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler txtWriteCurrent_LeaveEventHandler = txtWriteCurrent_Leave;
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave -= txtWriteCurrent_LeaveEventHandler;
				}

				_txtWriteCurrent = value;
				if (_txtWriteCurrent != null) {
					_txtWriteCurrent.Leave += txtWriteCurrent_LeaveEventHandler;
				}
			}
		}

		[AccessedThroughProperty("txtAverages")]
		private System.Windows.Forms.TextBox _txtAverages;

		public virtual System.Windows.Forms.TextBox txtAverages {
			get { return _txtAverages; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler txtAverages_TextChangedEventHandler = txtAverages_TextChanged;
				if (_txtAverages != null) {
					_txtAverages.TextChanged -= txtAverages_TextChangedEventHandler;
				}

				_txtAverages = value;
				if (_txtAverages != null) {
					_txtAverages.TextChanged += txtAverages_TextChangedEventHandler;
				}
			}
		}

		[AccessedThroughProperty("txtSatField")]
		private System.Windows.Forms.TextBox _txtSatField;

		public virtual System.Windows.Forms.TextBox txtSatField {
			get { return _txtSatField; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler txtSatField_LeaveEventHandler = txtSatField_Leave;
				if (_txtSatField != null) {
					_txtSatField.Leave -= txtSatField_LeaveEventHandler;
				}

				_txtSatField = value;
				if (_txtSatField != null) {
					_txtSatField.Leave += txtSatField_LeaveEventHandler;
				}
			}
		}

		[AccessedThroughProperty("btnPreConditioning")]
		private CheckedButton _btnPreConditioning;

		public virtual CheckedButton btnPreConditioning {
			get { return _btnPreConditioning; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler btnPreConditioning_ClickEventHandler = btnPreConditioning_ClickEvent;
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click -= btnPreConditioning_ClickEventHandler;
				}

				_btnPreConditioning = value;
				if (_btnPreConditioning != null) {
					_btnPreConditioning.Click += btnPreConditioning_ClickEventHandler;
				}
			}
		}

		[AccessedThroughProperty("lblTheshold")]
		private System.Windows.Forms.Label _lblTheshold;

		public virtual System.Windows.Forms.Label lblTheshold {
			get { return _lblTheshold; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTheshold = value; }
		}

		[AccessedThroughProperty("Label2")]
		private System.Windows.Forms.Label _Label2;

		public virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		[AccessedThroughProperty("lblField")]
		private System.Windows.Forms.Label _lblField;

		public virtual System.Windows.Forms.Label lblField {
			get { return _lblField; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblField = value; }
		}

		[AccessedThroughProperty("pnlParams")]
		private System.Windows.Forms.Panel _pnlParams;

		public virtual System.Windows.Forms.Panel pnlParams {
			get { return _pnlParams; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlParams = value; }
		}
		public clsWriterRes ownertest;
		private const string ErrModID = "ucWriterRes:";

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWriterRes));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdChartControl = new ELVOLIN.CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtSatField = new System.Windows.Forms.TextBox();
			this.btnPreConditioning = new ELVOLIN.CheckedButton();
			this.lblTheshold = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.lblField = new System.Windows.Forms.Label();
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
			// cmdChartControl
			// 
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = ((System.Drawing.Image)(resources.GetObject("cmdChartControl.Image")));
			this.cmdChartControl.Location = new System.Drawing.Point(471, 495);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new System.Drawing.Size(91, 31);
			this.cmdChartControl.TabIndex = 7;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.UseVisualStyleBackColor = false;
			// 
			// pnlParams
			// 
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(300, 125);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtSatField);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Controls.Add(this.lblTheshold);
			this.pnlParams.Controls.Add(this.Label2);
			this.pnlParams.Controls.Add(this.lblField);
			this.pnlParams.Location = new System.Drawing.Point(685, 30);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new System.Drawing.Size(300, 143);
			this.pnlParams.TabIndex = 14;
			// 
			// txtWriteCurrent
			// 
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtWriteCurrent.Location = new System.Drawing.Point(181, 55);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new System.Drawing.Size(48, 20);
			this.txtWriteCurrent.TabIndex = 17;
			this.txtWriteCurrent.Tag = "Averages";
			// 
			// txtAverages
			// 
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtAverages.Location = new System.Drawing.Point(181, 15);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new System.Drawing.Size(48, 20);
			this.txtAverages.TabIndex = 16;
			this.txtAverages.Tag = "Averages";
			// 
			// txtSatField
			// 
			this.txtSatField.AcceptsReturn = true;
			this.txtSatField.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSatField.Location = new System.Drawing.Point(181, 35);
			this.txtSatField.MaxLength = 0;
			this.txtSatField.Name = "txtSatField";
			this.txtSatField.Size = new System.Drawing.Size(48, 20);
			this.txtSatField.TabIndex = 15;
			this.txtSatField.Tag = "Averages";
			// 
			// btnPreConditioning
			// 
			this.btnPreConditioning.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = ((System.Drawing.Image)(resources.GetObject("btnPreConditioning.Image")));
			this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new System.Drawing.Point(84, 83);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new System.Drawing.Size(145, 33);
			this.btnPreConditioning.TabIndex = 21;
			this.btnPreConditioning.Text = "Preconditioning";
			this.btnPreConditioning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTheshold
			// 
			this.lblTheshold.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblTheshold.AutoSize = true;
			this.lblTheshold.Location = new System.Drawing.Point(122, 38);
			this.lblTheshold.Name = "lblTheshold";
			this.lblTheshold.Size = new System.Drawing.Size(52, 13);
			this.lblTheshold.TabIndex = 20;
			this.lblTheshold.Text = "Field (Oe)";
			this.lblTheshold.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label2
			// 
			this.Label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(125, 18);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(50, 13);
			this.Label2.TabIndex = 19;
			this.Label2.Text = "Iterations";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblField
			// 
			this.lblField.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblField.AutoSize = true;
			this.lblField.Location = new System.Drawing.Point(81, 58);
			this.lblField.Name = "lblField";
			this.lblField.Size = new System.Drawing.Size(93, 13);
			this.lblField.TabIndex = 18;
			this.lblField.Text = "Write Current (mA)";
			this.lblField.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ucWriterRes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlParams);
			this.Controls.Add(this.cmdChartControl);
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "ucWriterRes";
			this.Size = new System.Drawing.Size(929, 678);
			this.Controls.SetChildIndex(this.cmdChartControl, 0);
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

		private void btnPreConditioning_ClickEvent(object eventSender, System.EventArgs eventArgs)
		{
			ownertest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();
		}

		private void cmdChartControl_Click(object eventSender, System.EventArgs eventArgs)
		{
			var argGrf = grfdata;
			var argOptions = ownertest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref argGrf, ref argOptions);
			grfdata = argGrf;
			cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;
		}

		private void myActivate()
		{
			try {
				if (ownertest == null)
					return;
				grfdata.PeString.MainTitle = ownertest.UserName + " - Writer Resistance Measurement";
				grfdata.Invalidate();
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_activate");
			}
		}

		private void txtAverages_TextChanged(object eventSender, System.EventArgs eventArgs)
		{
			short samples;
			if (!short.TryParse(txtAverages.Text, out samples))
				return;
			ownertest.Samples = samples;
			txtAverages.Text = Conversions.ToString(ownertest.Samples);
		}

		private void txtSatField_Leave(object eventSender, System.EventArgs eventArgs)
		{
			float field;
			if (float.TryParse(txtSatField.Text, out field))
				ownertest.Field = field;
			txtSatField.Text = Conversions.ToString(ownertest.Field);
		}

		private void txtWriteCurrent_Leave(object eventSender, System.EventArgs eventArgs)
		{
			float writeCurrent;
			if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
				ownertest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);
		}

		private void ucWriterRes_Disposed(object sender, System.EventArgs e)
		{
			if (ownertest != null) {
				ownertest.StoreParameters();
				ownertest = null;
			}
		}

		private void frmWriterResistance_Load(object eventSender, System.EventArgs eventArgs)
		{
			if (ownertest == null) {
				return;
			}

			try {
				ownertest.RestoreParameters();
				txtSatField.Text = Conversions.ToString(ownertest.Field);
				txtAverages.Text = Conversions.ToString(ownertest.Samples);
				txtWriteCurrent.Text = Conversions.ToString(ownertest.WriteCurrent);

				btnPreConditioning.Checked = ownertest.PreConditioning.HasEnabledStressItems();

				cmdChartControl.Checked = ownertest.TestChartOptions.xon | ownertest.TestChartOptions.yon;

				this.Activate = new System.Windows.Forms.MethodInvoker(myActivate);
				myActivate();
			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "form_load");
			}
		}

		public override void RunTimeInit(ref Quasi97.clsQSTTestNET OwnerTestptr)
		{
			try {
				base.RunTimeInit(ref OwnerTestptr);
				OwnerTestKey = OwnerTestptr.Key;

				ownertest = (clsWriterRes)OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				modMain.InitDefaultTestForm(this, pnlMain, pnlParamResult, pnlParams);
				modMain.ApplytypicalGraphSettings(grfdata);

				grfdata.PeString.MainTitle = ownertest.TestID + "." + ownertest.UserName;
				grfdata.PeString.XAxisLabel = "Sample #";
				grfdata.PeString.YAxisLabel = "Resistance (ohm)";

				grfdata.PeData.AutoScaleData = false;


				var argGrf = grfdata;
				var argOptions = ownertest.TestChartOptions;
				UTILS.ScaleChart(ref argGrf, ref argOptions);
				grfdata = argGrf;


				var argGrddata = this.grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref argGrddata, ownertest.StatsToHide);
				this.grdStats = argGrddata;

			} catch (Exception ex) {
				modMain.ExceptionHandler(ex, ErrModID, "RunTimeInit");
			}
		}

	}
}
