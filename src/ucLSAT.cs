using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using Gigasoft.ProEssentials;
using Quasi97;
using ISI2010Lib;
using QPSSplitLib;

namespace ELVOLIN
{
	[DesignerGenerated()]
	public class ucLSAT : ucGenericTestForm
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		[AccessedThroughProperty("cmdChartControl")]
		private CheckedButton _cmdChartControl;
		[AccessedThroughProperty("txtSatField")]
		private TextBox _txtSatField;
		[AccessedThroughProperty("txtAverages")]
		private TextBox _txtAverages;
		[AccessedThroughProperty("txtWriteCurrent")]
		private TextBox _txtWriteCurrent;
		[AccessedThroughProperty("chkNoSetParam")]
		private CheckBox _chkNoSetParam;
		[AccessedThroughProperty("chkOverride")]
		private CheckBox _chkOverride;
		[AccessedThroughProperty("lblField")]
		private Label _lblField;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("lblTheshold")]
		private Label _lblTheshold;
		[AccessedThroughProperty("btnPreConditioning")]
		private CheckedButton _btnPreConditioning;
		[AccessedThroughProperty("pnlParams")]
		private Panel _pnlParams;
		
		public clsLSAT OwnerTest;
		private const string ErrModID = "ucLSAT:";
		
		public ucLSAT() : base()
		{
			Load += new EventHandler(frmLSAT_Load);
			Disposed += new EventHandler(frmLSAT_Disposed);
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		
		public virtual CheckedButton cmdChartControl
		{
			get
			{
				return _cmdChartControl;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cmdChartControl != null)
				{
					this._cmdChartControl.Click -= cmdChartControl_Click;
				}
				this._cmdChartControl = value;
				if (this._cmdChartControl != null)
				{
					this._cmdChartControl.Click += cmdChartControl_Click;
				}
			}
		}
		
		
		public virtual TextBox txtSatField
		{
			get
			{
				return _txtSatField;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._txtSatField != null)
				{
					this._txtSatField.Leave -= txtSatField_Leave;
				}
				this._txtSatField = value;
				if (this._txtSatField != null)
				{
					this._txtSatField.Leave += txtSatField_Leave;
				}
			}
		}
		
		
		public virtual TextBox txtAverages
		{
			get
			{
				return _txtAverages;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._txtAverages != null)
				{
					this._txtAverages.TextChanged -= txtAverages_TextChanged;
				}
				this._txtAverages = value;
				if (this._txtAverages != null)
				{
					this._txtAverages.TextChanged += txtAverages_TextChanged;
				}
			}
		}
		
		
		public virtual TextBox txtWriteCurrent
		{
			get
			{
				return _txtWriteCurrent;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._txtWriteCurrent != null)
				{
					this._txtWriteCurrent.Leave -= txtWriteCurrent_Leave;
				}
				this._txtWriteCurrent = value;
				if (this._txtWriteCurrent != null)
				{
					this._txtWriteCurrent.Leave += txtWriteCurrent_Leave;
				}
			}
		}
		
		
		public virtual CheckBox chkNoSetParam
		{
			get
			{
				return _chkNoSetParam;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._chkNoSetParam != null)
				{
					this._chkNoSetParam.CheckedChanged -= chkNoSetParam_checkedchanged;
				}
				this._chkNoSetParam = value;
				if (this._chkNoSetParam != null)
				{
					this._chkNoSetParam.CheckedChanged += chkNoSetParam_checkedchanged;
				}
			}
		}
		
		
		public virtual CheckBox chkOverride
		{
			get
			{
				return _chkOverride;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._chkOverride != null)
				{
					this._chkOverride.CheckedChanged -= chkOverride_checkedchanged;
				}
				this._chkOverride = value;
				if (this._chkOverride != null)
				{
					this._chkOverride.CheckedChanged += chkOverride_checkedchanged;
				}
			}
		}
		private void chkOverride_checkedchanged(Object eventSender, EventArgs eventArgs)
		{
			OwnerTest.OverrideOption = chkOverride.Checked;
		}
		
		
		public virtual Label lblField
		{
			get
			{
				return _lblField;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblField = value;
			}
		}
		
		
		public virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}
		
		
		public virtual Label lblTheshold
		{
			get
			{
				return _lblTheshold;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblTheshold = value;
			}
		}
		
		
		public virtual CheckedButton btnPreConditioning
		{
			get
			{
				return _btnPreConditioning;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnPreConditioning != null)
				{
					this._btnPreConditioning.Click -= btnPreConditioning_ClickEvent;
				}
				this._btnPreConditioning = value;
				if (this._btnPreConditioning != null)
				{
					this._btnPreConditioning.Click += btnPreConditioning_ClickEvent;
				}
			}
		}
		private void btnPreConditioning_ClickEvent(Object eventSender, EventArgs eventArgs)
		{
			OwnerTest.PreConditioning.ShowForm();
			btnPreConditioning.Checked = OwnerTest.PreConditioning.HasEnabledStressItems();
		}
		
		
		public virtual Panel pnlParams
		{
			get
			{
				return _pnlParams;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._pnlParams != null)
				{
					this._pnlParams.DoubleClick -= pnlParams_DblClick;
				}
				this._pnlParams = value;
				if (this._pnlParams != null)
				{
					this._pnlParams.DoubleClick += pnlParams_DblClick;
				}
			}
		}
		
		//This procedure is required by the Windows Form Designer.
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLSAT));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.cmdChartControl = new CheckedButton();
			this.pnlParams = new System.Windows.Forms.Panel();
			this.txtSatField = new System.Windows.Forms.TextBox();
			this.txtAverages = new System.Windows.Forms.TextBox();
			this.txtWriteCurrent = new System.Windows.Forms.TextBox();
			this.chkNoSetParam = new System.Windows.Forms.CheckBox();
			this.chkOverride = new System.Windows.Forms.CheckBox();
			this.lblField = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.lblTheshold = new System.Windows.Forms.Label();
			this.btnPreConditioning = new CheckedButton();
			((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
			this.pnlMain.Panel1.SuspendLayout();
			this.pnlMain.Panel2.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).BeginInit();
			this.pnlParamResult.Panel2.SuspendLayout();
			this.pnlParamResult.SuspendLayout();
			this.pnlParams.SuspendLayout();
			this.SuspendLayout();
			this.tbResults.Size = new System.Drawing.Size(321, 418);
			this.pnlMain.Dock = DockStyle.None;
			this.pnlMain.Location = new System.Drawing.Point(0, 24);
			this.pnlMain.Size = new System.Drawing.Size(525, 570);
			this.pnlMain.SplitterDistance = 198;
			this.pnlParamResult.Size = new System.Drawing.Size(323, 570);
			this.cmdChartControl.Checked = false;
			this.cmdChartControl.Image = (System.Drawing.Image)resources.GetObject("cmdChartControl.Image");
			this.cmdChartControl.Location = new System.Drawing.Point(440, 460);
			this.cmdChartControl.Name = "cmdChartControl";
			this.cmdChartControl.Size = new System.Drawing.Size(85, 29);
			this.cmdChartControl.TabIndex = 4;
			this.cmdChartControl.Text = "Chart Scale";
			this.cmdChartControl.UseVisualStyleBackColor = false;
			this.pnlParams.AutoScroll = true;
			this.pnlParams.AutoScrollMinSize = new System.Drawing.Size(300, 140);
			this.pnlParams.Controls.Add(this.txtSatField);
			this.pnlParams.Controls.Add(this.txtAverages);
			this.pnlParams.Controls.Add(this.txtWriteCurrent);
			this.pnlParams.Controls.Add(this.chkNoSetParam);
			this.pnlParams.Controls.Add(this.chkOverride);
			this.pnlParams.Controls.Add(this.lblField);
			this.pnlParams.Controls.Add(this.Label2);
			this.pnlParams.Controls.Add(this.lblTheshold);
			this.pnlParams.Controls.Add(this.btnPreConditioning);
			this.pnlParams.Location = new System.Drawing.Point(557, 3);
			this.pnlParams.Name = "pnlParams";
			this.pnlParams.Size = new System.Drawing.Size(308, 204);
			this.pnlParams.TabIndex = 14;
			this.txtSatField.AcceptsReturn = true;
			this.txtSatField.Anchor = AnchorStyles.Top;
			this.txtSatField.Location = new System.Drawing.Point(173, 58);
			this.txtSatField.MaxLength = 0;
			this.txtSatField.Name = "txtSatField";
			this.txtSatField.Size = new System.Drawing.Size(48, 20);
			this.txtSatField.TabIndex = 19;
			this.txtSatField.Tag = "Averages";
			this.txtAverages.AcceptsReturn = true;
			this.txtAverages.Anchor = AnchorStyles.Top;
			this.txtAverages.Location = new System.Drawing.Point(172, 12);
			this.txtAverages.MaxLength = 0;
			this.txtAverages.Name = "txtAverages";
			this.txtAverages.Size = new System.Drawing.Size(48, 20);
			this.txtAverages.TabIndex = 18;
			this.txtAverages.Tag = "Averages";
			this.txtWriteCurrent.AcceptsReturn = true;
			this.txtWriteCurrent.Anchor = AnchorStyles.Top;
			this.txtWriteCurrent.Location = new System.Drawing.Point(173, 78);
			this.txtWriteCurrent.MaxLength = 0;
			this.txtWriteCurrent.Name = "txtWriteCurrent";
			this.txtWriteCurrent.Size = new System.Drawing.Size(48, 20);
			this.txtWriteCurrent.TabIndex = 17;
			this.txtWriteCurrent.Tag = "Averages";
			this.chkNoSetParam.Anchor = AnchorStyles.Top;
			this.chkNoSetParam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNoSetParam.Location = new System.Drawing.Point(77, 38);
			this.chkNoSetParam.Name = "chkNoSetParam";
			this.chkNoSetParam.Size = new System.Drawing.Size(143, 17);
			this.chkNoSetParam.TabIndex = 16;
			this.chkNoSetParam.Text = "Preconditioning only";
			this.chkNoSetParam.UseVisualStyleBackColor = false;
			this.chkOverride.Anchor = AnchorStyles.Top;
			this.chkOverride.AutoSize = true;
			this.chkOverride.Location = new System.Drawing.Point(153, 174);
			this.chkOverride.Name = "chkOverride";
			this.chkOverride.Size = new System.Drawing.Size(66, 17);
			this.chkOverride.TabIndex = 15;
			this.chkOverride.Text = "Override";
			this.chkOverride.UseVisualStyleBackColor = false;
			this.chkOverride.Visible = false;
			this.lblField.Anchor = AnchorStyles.Top;
			this.lblField.AutoSize = true;
			this.lblField.Location = new System.Drawing.Point(74, 81);
			this.lblField.Name = "lblField";
			this.lblField.Size = new System.Drawing.Size(93, 13);
			this.lblField.TabIndex = 23;
			this.lblField.Text = "Write Current (mA)";
			this.lblField.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Label2.Anchor = AnchorStyles.Top;
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(76, 15);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(50, 13);
			this.Label2.TabIndex = 22;
			this.Label2.Text = "Iterations";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTheshold.Anchor = AnchorStyles.Top;
			this.lblTheshold.AutoSize = true;
			this.lblTheshold.Location = new System.Drawing.Point(74, 61);
			this.lblTheshold.Name = "lblTheshold";
			this.lblTheshold.Size = new System.Drawing.Size(52, 13);
			this.lblTheshold.TabIndex = 21;
			this.lblTheshold.Text = "Field (Oe)";
			this.lblTheshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Anchor = AnchorStyles.Top;
			this.btnPreConditioning.Checked = false;
			this.btnPreConditioning.Image = (System.Drawing.Image)resources.GetObject("btnPreConditioning.Image");
			this.btnPreConditioning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreConditioning.Location = new System.Drawing.Point(76, 104);
			this.btnPreConditioning.Name = "btnPreConditioning";
			this.btnPreConditioning.Size = new System.Drawing.Size(144, 33);
			this.btnPreConditioning.TabIndex = 20;
			this.btnPreConditioning.Text = "Preconditioning";
			this.btnPreConditioning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(pnlParams);
			Controls.Add(cmdChartControl);
			Location = new System.Drawing.Point(35, 111);
			Name = "ucLSAT";
			Size = new System.Drawing.Size(864, 640);
			Controls.SetChildIndex(this.cmdChartControl, 0);
			Controls.SetChildIndex(this.pnlParams, 0);
			Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlMain.Panel1.ResumeLayout(false);
			this.pnlMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlParamResult.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlParamResult).EndInit();
			this.pnlParamResult.ResumeLayout(false);
			this.pnlParams.ResumeLayout(false);
			this.pnlParams.PerformLayout();
			ResumeLayout(false);
		}
		
		
		private void chkNoSetParam_checkedchanged(Object eventSender, EventArgs eventArgs)
		{
			OwnerTest.NoSetParam = chkNoSetParam.Checked;
			txtSatField.Enabled = !OwnerTest.NoSetParam;
			txtWriteCurrent.Enabled = !OwnerTest.NoSetParam;
		}
		
		private void cmdChartControl_Click(Object eventSender, EventArgs eventArgs)
		{
			Pesgo chart = this.grfdata;
			ChartOptions options = OwnerTest.TestChartOptions;
			UTILS.ShowChartScaleMenu(ref chart, ref options);
			this.grfdata = chart;
			cmdChartControl.Checked = (OwnerTest.TestChartOptions.xon | OwnerTest.TestChartOptions.yon);
		}
		
		private void myActivate()
		{
			try
			{
				if (OwnerTest == null)
					return ;
				
				if (!OwnerTest.TestID.Equals(modMain.LSAT_Special, StringComparison.Ordinal))
				{
					this.grfdata.PeString.MainTitle = OwnerTest.UserName + " - Inductance Saturation Test";
				}
				else
				{
					this.grfdata.PeString.MainTitle = OwnerTest.TestID;
				}
				this.grfdata.Invalidate();
			}
			catch (System.Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, "form_activate");
			}
		}
		
		
		private void frmLSAT_Disposed(Object sender, System.EventArgs e)
		{
			if (OwnerTest != null)
			{
				OwnerTest.StoreParameters();
				OwnerTest = null;
			}
		}
		
		
		private void frmLSAT_Load(Object eventSender, EventArgs eventArgs)
		{
			
			if (OwnerTest == null)
				return ;
			try
			{
				
				if (OwnerTest.TestID.Equals(modMain.LSAT_Special, StringComparison.Ordinal))
				{
					lblTheshold.Text = "Saturation Field (Oe)";
				}
				else
				{
					lblTheshold.Text = "Field (Oe)";
				}

				OwnerTest.RestoreParameters();
				txtAverages.Text = Convert.ToString(OwnerTest.Samples);
				chkNoSetParam.Checked = OwnerTest.NoSetParam;
				
				txtSatField.Text = Conversions.ToString(OwnerTest.Field);
				
				txtWriteCurrent.Text = Conversions.ToString(OwnerTest.WriteCurrent);
				chkOverride.Checked = OwnerTest.OverrideOption;
				chkNoSetParam.Checked = OwnerTest.NoSetParam;
				
				cmdChartControl.Checked = (OwnerTest.TestChartOptions.xon | OwnerTest.TestChartOptions.yon);
				chkOverride.Checked = OwnerTest.OverrideOption;
				btnPreConditioning.Checked = OwnerTest.PreConditioning.HasEnabledStressItems();
				Pesgo chart = this.grfdata;
				UTILS.ScaleChart(ref chart, ref OwnerTest.TestChartOptions);
				this.grfdata = chart;
				
				myActivate();
				this.Activate = new MethodInvoker(myActivate);
			}
			catch (System.Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, "form_load");
			}
		}
		
		
		private void pnlParams_DblClick()
		{
			if (Interaction.InputBox(OwnerTest.TestID, "", "", -1, -1).Equals("1234", StringComparison.Ordinal))
			{
				chkOverride.Visible = true;
			}
		}

		private void pnlParams_DblClick(object Sender, EventArgs e)
		{
			pnlParams_DblClick();
		}

		private void txtAverages_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			short samples;
			if (!short.TryParse(txtAverages.Text, out samples))
				return ;
			OwnerTest.Samples = samples;
			txtAverages.Text = Convert.ToString(OwnerTest.Samples);
		}
		private void txtSatField_Leave(Object eventSender, EventArgs eventArgs)
		{
			float field;
			if (float.TryParse(txtSatField.Text, out field))
				OwnerTest.Field = field;
			txtSatField.Text = Conversions.ToString(OwnerTest.Field);
		}
		private void txtWriteCurrent_Leave(Object eventSender, EventArgs eventArgs)
		{
			float writeCurrent;
			if (float.TryParse(txtWriteCurrent.Text, out writeCurrent))
				OwnerTest.WriteCurrent = writeCurrent;
			txtWriteCurrent.Text = Conversions.ToString(OwnerTest.WriteCurrent);
		}
		
		public override void RunTimeInit(ref clsQSTTestNET OwnerTestptr)
		{
			try
			{
				base.RunTimeInit(ref OwnerTestptr);
				OwnerTestKey = OwnerTestptr.Key;
				OwnerTest = (clsLSAT) OwnerTestptr;
				OwnerTestptr.StatsToHide = modMain.qst.OptionsParameters.ExportStatsFromOptions();
				modMain.InitDefaultTestForm(this, this.pnlMain, this.pnlParamResult, this.pnlParams);
				modMain.ApplytypicalGraphSettings(this.grfdata);
				this.grfdata.PeGrid.Configure.AutoMinMaxPadding = 5;
				DataGridView stats = this.grdStats;
				Quasi97.clsQSTTestNET.RefreshStatColumns(ref stats, OwnerTest.StatsToHide);
				this.grdStats = stats;
			}
			catch (System.Exception excep)
			{
				modMain.ExceptionHandler(excep, ErrModID, "RunTimeInit");
			}
		}
	}
}
